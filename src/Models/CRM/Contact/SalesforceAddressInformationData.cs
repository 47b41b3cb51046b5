/*
 * Postal address used by accounts, contacts and leads; every part is nullable, so a partial
 * address such as only a city can be sent.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Contact
{
    [DataContract]
    public class SalesforceAddressInformationData
    {
        [DataMember(Order = 1)]
        public string? Street { get; set; }
        [DataMember(Order = 2)]
        public string? City { get; set; }
        [DataMember(Order = 3)]
        public string? PostalCode { get; set; }
        [DataMember(Order = 4)]
        public string? Country { get; set; }
        [DataMember(Order = 5)]
        public string? State { get; set; }
    }
}
