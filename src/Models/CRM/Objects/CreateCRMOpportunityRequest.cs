/*
 * Request carrying the opportunities to create, with ToString rendering them as indented JSON.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Models;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class CreateCRMOpportunityRequest
    {
        [DataMember(Order = 1)]
        public SalesforceOpportunity[] Opportunities { get; set; }

        public override string ToString()
        {
            // Close dates and decimal amounts are written in Newtonsoft's default formats, and a
            // null array prints as "null".
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(Opportunities, Newtonsoft.Json.Formatting.Indented);
            return $"CreateCRMOpportunityRequest: {json}";
        }
    }
}
