/*
 * Request carrying a batch of opportunity-to-contacts links, each entry naming one opportunity and
 * its contact ids.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Models;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class AddCRMOpportunityContactRolesRequest
    {
        [DataMember(Order = 1)]
        public SalesforceOpportunityContactRoles[] OpportunityContactRoles { get; set; }
    }
}
