/*
 * Request carrying the cases to create as one array at order 1.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Models;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class CreateCRMCaseRequest
    {
        [DataMember(Order = 1)]
        public SalesforceCase[] Cases { get; set; }
    }
}
