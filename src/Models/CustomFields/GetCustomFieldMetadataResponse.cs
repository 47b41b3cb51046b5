/*
 * Response holding the metadata of a single custom field, or an error.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CustomFields
{
    [DataContract]
    public class GetCustomFieldMetadataResponse : GrpcResponse
    {
        public GetCustomFieldMetadataResponse(GrpcError error)
        {
            Error = error;
        }

        public GetCustomFieldMetadataResponse(CustomField data)
        {
            Data = data;
        }

        protected GetCustomFieldMetadataResponse() { }

        [JsonIgnore]
        [DataMember(Order = 1)]
        public override GrpcError? Error { get; set; }

        /// <summary>
        /// Starts null through the null-forgiving initializer, so after the error or protected
        /// constructor Data is null and Error is checked first.
        /// </summary>
        [DataMember(Order = 2)]
        public CustomField Data { get; set; } = null!;
    }
}
