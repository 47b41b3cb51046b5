/*
 * Holds one company account as read from the remote system, including its nested address. Only
 * RemoteId starts as an empty string. The other strings and AddressInformation stay null until
 * they are assigned or filled by deserialization.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Accounts
{
    [DataContract]
    public class AccountData
    {
        [DataMember(Order = 1)]
        public string Name{ get; set; }

        [DataMember(Order = 2)]
        public string RemoteId { get; set; } = string.Empty;

        [DataMember(Order = 3)]
        public string Phone { get; set; }

        [DataMember(Order = 4)]
        public AddressInformationData AddressInformation { get; set; }

        [DataMember(Order = 5)]
        public string WebSite { get; set; }

        [DataMember(Order = 6)]
        public string Industry { get; set; }

        [DataMember(Order = 7)]
        public string RemoteOwnerId { get; set; }
    }
}
