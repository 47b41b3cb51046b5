/*
 * Data contract for a CRM account record: company name, phone, website, a nested address and a
 * free-form custom field map, plus fields for one contact such as first and last name, mobile,
 * email and job title.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Contact
{
    [DataContract]
    public class SalesforceAccount
    {
        /// <summary>
        /// Id and Name are the only members declared non-nullable; every other member may be
        /// absent.
        /// </summary>
        [DataMember(Order = 1)]
        public string Id { get; set; }
        [DataMember(Order = 2)]
        public string Name { get; set; }
        [DataMember(Order = 3)]
        public string? Phone { get; set; }
        [DataMember(Order = 4)]
        public string? Website { get; set; }
        [DataMember(Order = 5)]
        public SalesforceAddressInformationData? AddressInformation { get; set; }
        /// <summary>
        /// Keys and values are both strings, so any custom value has to be carried as text.
        /// </summary>
        [DataMember(Order = 6)]
        public Dictionary<string,string>? CustomFieldDict { get; set; }
        /// <summary>
        /// Use to identify if the account is Person Account(B2C)
        /// </summary>
        [DataMember(Order = 7)]
        public bool? IsPersonAccount { get; set; }
        /// <summary>
        /// ContactId through ContactLastName sit on the account itself and do not reference a
        /// SalesforceContact object.
        /// </summary>
        [DataMember(Order = 8)]
        public string? ContactId { get; set; }
        [DataMember(Order = 9)]
        public string? ContactFirstName { get; set; }
        [DataMember(Order = 10)]
        public string? ContactLastName { get; set; }
        [DataMember(Order = 11)]
        public string? Mobile { get; set; }
        [DataMember(Order = 12)]
        public string? ReferenceId { get; set; }
        [DataMember(Order = 13)]
        public string? Email { get; set; }
        [DataMember(Order = 14)]
        public string? JobTitle { get; set; }
    }
}
