/*
 * Reports the creation of an account as either the new remote id or an error. Which of the two is
 * set depends on the public constructor that built the response.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Accounts
{
    [DataContract]
    public class CreateAccountResponse : GrpcResponse
    {
        public CreateAccountResponse(
            GrpcError error)
        {
            Error = error;
        }

        public CreateAccountResponse(
            string id)
        {
            RemoteId = id;
        }

        /// <summary>
        /// Leaves both Error and RemoteId null.
        /// </summary>
        protected CreateAccountResponse()
        {}

        /// <summary>
        /// Hidden from JSON; only the gRPC message carries the error.
        /// </summary>
        [DataMember(Order = 1)]
        [JsonIgnore]
        public override GrpcError? Error { get; set; }

        [DataMember(Order = 2)]
        public string? RemoteId { get; set; }
    }
}
