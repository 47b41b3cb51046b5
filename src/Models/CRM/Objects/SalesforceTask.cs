/*
 * Data contract for a CRM task, optionally tied to an account and a contact, with a due date,
 * assignee, subject, comments and a reference id.
 */
using System;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class SalesforceTask
    {
        [DataMember(Order = 1)]
        public string Id { get; set; }
        [DataMember(Order = 2)]
        public string? AccountId { get; set; }
        [DataMember(Order = 3)]
        public string? ContactId { get; set; }
        [DataMember(Order = 4)]
        public DateTime? DueDate { get; set; }
        
        [DataMember(Order = 5)]
        public string? AssignedTo { get; set; }
        [DataMember(Order = 6)]
        public string? Subject { get; set; }
        [DataMember(Order = 7)]
        public string? Comments { get; set; }
        [DataMember(Order = 8)]
        public string? ReferenceId { get; set; }
        /// <summary>
        /// IsDeleted is a nullable bool, unlike the plain bool on SalesforceLead, so it can be
        /// true, false or unset.
        /// </summary>
        [DataMember(Order = 9)]
        public bool? IsDeleted { get; set; }
    }
}
