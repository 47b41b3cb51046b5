/*
 * Response for a custom field update that carries no payload: a response built with the
 * parameterless constructor has Error null, which marks success.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CustomFields
{
    [DataContract]
    public class UpdateCustomFieldsResponse : GrpcResponse
    {
        public UpdateCustomFieldsResponse(GrpcError? error)
        {
            Error = error;
        }

        public UpdateCustomFieldsResponse()
        {
        }

        /// <summary>
        /// System.Text.Json skips Error, but the data contract still carries it at order 1.
        /// </summary>
        [JsonIgnore]
        [DataMember(Order = 1)]
        public override GrpcError? Error { get; set; }
    }
}
