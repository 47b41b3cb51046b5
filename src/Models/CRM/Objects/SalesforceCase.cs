/*
 * Data contract for a CRM support case tied to an account and a contact, with origin and priority
 * as plain strings, subject, description, a custom field map and two counters.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class SalesforceCase
    {
        [DataMember(Order = 1)]
        public string Id { get; set; }
        /// <summary>
        /// AccountId and ContactId are declared non-nullable while the descriptive fields are
        /// optional.
        /// </summary>
        [DataMember(Order = 2)]
        public string AccountId { get; set; }
        [DataMember(Order = 3)]
        public string ContactId { get; set; }
        [DataMember(Order = 4)]
        public string? CaseOrigin { get; set; }
        [DataMember(Order = 5)]
        public string? Priority { get; set; }
        [DataMember(Order = 6)]
        public string? CaseNumber { get; set; }
        [DataMember(Order = 7)]
        public string? Subject { get; set; }
        [DataMember(Order = 8)]
        public string? Description { get; set; }
        [DataMember(Order = 9)]
        public Dictionary<string, string>? CustomFieldDict { get; set; }
        /// <summary>
        /// ClosedCount and OpenCount are ints that default to 0, so an unset count cannot be told
        /// apart from zero.
        /// </summary>
        [DataMember(Order = 10)]
        public int ClosedCount { get; set; }
        [DataMember(Order = 11)]
        public int OpenCount { get; set; }
        [DataMember(Order = 12)]
        public string? ReferenceId { get; set; }
    }
}
