/*
 * Reports whether deleting an account succeeded, or the error that stopped it.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Accounts
{
    [DataContract]
    public class DeleteAccountResponse : GrpcResponse
    {
        public DeleteAccountResponse(
            GrpcError error)
        {
            Error = error;
        }

        /// <summary>
        /// Only this constructor sets IsDeleted. The error path leaves it false, so check Error
        /// before reading a false value as a plain "not deleted".
        /// </summary>
        public DeleteAccountResponse(
            bool isDeleted)
        {
            IsDeleted = isDeleted;
        }

        protected DeleteAccountResponse()
        {}

        [DataMember(Order = 1)]
        [JsonIgnore]
        public override GrpcError? Error { get; set; }
        
        [DataMember(Order = 2)]
        public bool IsDeleted { get; set; }
    }
}
