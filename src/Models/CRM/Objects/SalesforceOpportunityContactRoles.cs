/*
 * Links one opportunity, by OpportunityId, to the contacts whose ids are listed in ContactIds.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class SalesforceOpportunityContactRoles
    {
        [DataMember(Order = 1)]
        public string OpportunityId { get; set; }

        [DataMember(Order = 2)]
        public string[] ContactIds { get; set; }
    }
}
