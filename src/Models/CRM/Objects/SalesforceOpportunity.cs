/*
 * Data contract for a CRM opportunity tied to an account and optionally a contact, with name,
 * description, an optional close date, an amount, a custom field map and open and closed totals.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class SalesforceOpportunity
    {
        [DataMember(Order = 1)]
        public string Id { get; set; }
        [DataMember(Order = 2)]
        public string AccountId { get; set; }
        [DataMember(Order = 3)]
        public string? ContactId { get; set; }
        [DataMember(Order = 4)]
        public string? Name { get; set; }
        [DataMember(Order = 5)]
        public string? Description { get; set; }
        [DataMember(Order = 6)]
        public DateTime? CloseDate { get; set; }
        /// <summary>
        /// Amount is a non-nullable decimal, so an opportunity sent without an amount carries 0.
        /// </summary>
        [DataMember(Order = 7)]
        public decimal Amount { get; set; }
        [DataMember(Order = 8)]
        public Dictionary<string, string>? CustomFieldDict { get; set; }
        /// <summary>
        /// The counts and the open and closed amounts are independent members; nothing here ties
        /// them to each other or to Amount.
        /// </summary>
        [DataMember(Order = 9)]
        public int ClosedCount { get; set; }
        [DataMember(Order = 10)]
        public int OpenCount { get; set; }
        [DataMember(Order = 11)]
        public decimal OpenAmount { get; set; }
        [DataMember(Order = 12)]
        public decimal ClosedAmount { get; set; }
        [DataMember(Order = 13)]
        public string? ReferenceId { get; set; }
    }
}
