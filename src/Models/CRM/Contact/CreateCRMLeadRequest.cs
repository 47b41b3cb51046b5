/*
 * Request naming a user and the leads to create, with a ToString that renders both as text.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using CYVITIX.Service.Base.Models.Request;


namespace CYVITIX.Salesforce.Contract.Models.CRM.Contact
{
    [DataContract]
    public class CreateCRMLeadRequest
    {
        [DataMember(Order = 1)]
        public string UserId { get; set; }
        [DataMember(Order = 2)]
        public SalesforceLead[] Leads { get; set; }
        
        public override string ToString()
        {
            // Newtonsoft writes the whole Leads array indented, so an empty array gives
            // "CreateCRMLeadRequest-> u1 : []" for UserId "u1" and a null array prints "null".
            string json = JsonConvert.SerializeObject(this.Leads, Formatting.Indented);
            return $"CreateCRMLeadRequest-> {this.UserId} : {json}";
        }
    }
}
