/*
 * Data contract for a CRM contact that nests a full SalesforceAccount and an optional address,
 * with contact channels, opt-out flags, an optional LeadId and an optional custom field map.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Contact
{
    [DataContract]
    public class SalesforceContact
    {
        [DataMember(Order = 1)]
        public string Id { get; set; }
        /// <summary>
        /// Account is declared non-nullable, so each contact carries a whole account object rather
        /// than just an account id.
        /// </summary>
        [DataMember(Order = 2)]
        public SalesforceAccount Account { get; set; }
        [DataMember(Order = 3)]
        public string FirstName { get; set; }
        [DataMember(Order = 4)]
        public string LastName { get; set; }
        /// <summary>
        /// JobTitle here and Title at order 17 are separate members; setting one does not fill the
        /// other.
        /// </summary>
        [DataMember(Order = 5)]
        public string? JobTitle { get; set; }
        [DataMember(Order = 6)]
        public string Email { get; set; }
        [DataMember(Order = 7)]
        public string? MobilePhone { get; set; }
        [DataMember(Order = 8)]
        public string? Phone { get; set; }
        [DataMember(Order = 9)]
        public SalesforceAddressInformationData? AddressInformation { get; set; }
        [DataMember(Order = 10)]
        public string ? OwnerId { get; set; }
        /// <summary>
        /// IsConverted, DoNotCall and HasOptedOutOfEmail are plain bools, so a value that was never
        /// set reads as false, not unknown.
        /// </summary>
        [DataMember(Order = 11)]
        public bool IsConverted { get; set; }
        [DataMember(Order = 12)]
        public string? LeadId { get; set; }
        [DataMember(Order = 13)]
        public string? PhotoUrl { get; set; }
        [DataMember(Order = 14)]
        public bool DoNotCall { get; set; }
        [DataMember(Order = 15)]
        public bool HasOptedOutOfEmail { get; set; }
        /// <summary>
        /// Same string-to-string custom field shape as on accounts and leads.
        /// </summary>
        [DataMember(Order = 16)]
        public Dictionary<string, string>? CustomFieldDict { get; set; }
        [DataMember(Order = 17)]
        public string? Title { get; set; }
        [DataMember(Order = 18)]
        public string? ReferenceId { get; set; }
    }
}
