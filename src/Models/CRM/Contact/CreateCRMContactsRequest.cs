/*
 * Request that pairs a user id with the contacts to create, serialized in that order.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Contact
{
    [DataContract]
    public class CreateCRMContactsRequest
    {
        [DataMember(Order = 1)]
        public string UserId { get; set; }
        [DataMember(Order = 2)]
        public SalesforceContact[] Contacts { get; set; }
    }
}
