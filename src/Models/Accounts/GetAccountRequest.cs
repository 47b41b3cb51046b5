/*
 * Names one account to fetch by its remote id, with an optional acting user.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Accounts
{
    [DataContract]
    public class GetAccountRequest
    {
        public GetAccountRequest(
            string remoteId)
        {
            RemoteId = remoteId;
        }

        /// <summary>
        /// Sets RemoteId to empty so that it is never null after parameterless construction.
        /// </summary>
        protected GetAccountRequest()
        {
            RemoteId = string.Empty;
        }

        [DataMember(Order = 1)]
        public string RemoteId { get; set; }

        [DataMember(Order = 2)]
        public string? UserId { get; set; }
    }
}
