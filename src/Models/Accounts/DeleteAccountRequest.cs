/*
 * Names the account to delete by its remote id, with an optional acting user.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Accounts
{
    [DataContract]
    public class DeleteAccountRequest
    {
        public DeleteAccountRequest(
            string remoteId)
        {
            RemoteId = remoteId;
        }

        /// <summary>
        /// Sets RemoteId to empty so that an instance made without arguments never holds null
        /// there.
        /// </summary>
        protected DeleteAccountRequest()
        {
            RemoteId = string.Empty;
        }

        [DataMember(Order = 1)]
        public string RemoteId { get; set; }

        [DataMember(Order = 2)]
        public string? UserId { get; set; }
    }
}
