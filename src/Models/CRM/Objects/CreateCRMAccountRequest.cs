/*
 * Request carrying the accounts to create, with ToString rendering them as indented Newtonsoft
 * JSON.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Models;
using CYVITIX.Salesforce.Contract.Models.CRM.Contact;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class CreateCRMAccountRequest
    {
        [DataMember(Order = 1)]
        public SalesforceAccount[] Accounts { get; set; }

        public override string ToString()
        {
            // Each account's nested address and custom field map are written out in full, and a
            // null Accounts array prints as "null".
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(Accounts, Newtonsoft.Json.Formatting.Indented);
            return $"CreateCRMAccountRequest: {json}";
        }
    }
}
