/*
 * Carries the fields for a new company account, including an optional address, custom fields and
 * the acting user. Name and RemoteId start as empty strings; every other member is optional.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Accounts
{
    [DataContract]
    public class CreateAccountRequest
    {
        [DataMember(Order = 1)]
        public string Name { get; set; } = string.Empty;

        [DataMember(Order = 2)]
        public string? Phone { get; set; } = null;

        [DataMember(Order = 3)]
        public AddressInformationData? AddressInformation { get; set; }

        [DataMember(Order = 4)]
        public string? Website { get; set; }

        [DataMember(Order = 5)]
        public string? Industry { get; set; }

        [DataMember(Order = 6)]
        public string? RemoteOwnerId { get; set; }

        /// <summary>
        /// Extra field-name-to-value pairs sent with the account; null means none.
        /// </summary>
        [DataMember(Order = 7)]
        public Dictionary<string, string>? CustomFields { get; set; }

        [DataMember(Order = 8)]
        public string? UserId { get; set; }

        /// <summary>
        /// Defaults to an empty string. Its field number 9 must stay fixed, even though it sits
        /// after fields added for other purposes.
        /// </summary>
        [DataMember(Order = 9)]
        public string RemoteId { get; set; } = string.Empty;

        [DataMember(Order = 10)]
        public bool IsPackageInstall { get; set; }
    }
}
