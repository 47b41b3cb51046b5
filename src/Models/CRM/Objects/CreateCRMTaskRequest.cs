/*
 * Request carrying the tasks to create as one array at order 1.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Models;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class CreateCRMTaskRequest
    {       
        [DataMember(Order = 1)]
        public SalesforceTask[] Tasks { get; set; }
              
    }
}
