/*
 * Response holding the custom field map of one record, or an error.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CustomFields
{
    [DataContract]
    public class GetCustomFieldDataResponse : GrpcResponse
    {
        public GetCustomFieldDataResponse(GrpcError error)
        {
            Error = error;
        }

        public GetCustomFieldDataResponse(Dictionary<string, string> data)
        {
            Data = data;
        }

        protected GetCustomFieldDataResponse(){}

        [JsonIgnore]
        [DataMember(Order = 1)]
        public override GrpcError? Error { get; set; }

        /// <summary>
        /// The null-forgiving initializer leaves Data null after the error and protected
        /// constructors, so Error is checked before Data is read.
        /// </summary>
        [DataMember(Order = 2)]
        public Dictionary<string, string> Data { get; set; } = null!;
    }
}
