/*
 * Returns one account or an error. The data constructor leaves Error null, and the error
 * constructor leaves Data null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Accounts
{
    [DataContract]
    public class GetAccountResponse : GrpcResponse
    {
        public GetAccountResponse(
            GrpcError error)
        {
            Error = error;
        }

        public GetAccountResponse(
            AccountData data)
        {
            Data = data;
        }

        /// <summary>
        /// Leaves both Error and Data null.
        /// </summary>
        protected GetAccountResponse()
        {}

        /// <summary>
        /// Skipped by JSON output; only gRPC carries it.
        /// </summary>
        [DataMember(Order = 1)]
        [JsonIgnore]
        public override GrpcError? Error { get; set; }

        [DataMember(Order = 2)]
        public AccountData? Data { get; set; }
    }
}
