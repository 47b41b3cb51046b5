/*
 * Returns the result of logging an e-mail as either the new remote id or an error, depending on
 * which public constructor built it.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Activities
{
    [DataContract]
    public class CreateEmailActivityResponse : GrpcResponse
    {
        /// <summary>
        /// Leaves RemoteId null, so a non-null Error marks the failure.
        /// </summary>
        public CreateEmailActivityResponse(
            GrpcError error)
        {
            Error = error;
        }

        /// <summary>
        /// Leaves Error null, so the id alone marks success.
        /// </summary>
        public CreateEmailActivityResponse(
            string id)
        {
            RemoteId = id;
        }

        protected CreateEmailActivityResponse()
        {}

        [DataMember(Order = 1)]
        [JsonIgnore]
        public override GrpcError? Error { get; set; }

        [DataMember(Order = 2)]
        public string? RemoteId { get; set; }
    }
}
