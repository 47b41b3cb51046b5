/*
 * Request carrying tasks to update, with an optional user id at order 1.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class UpdateCRMTaskRequest
    {
        [DataMember(Order = 1)]
        public string? UserId { get; set; }       
        [DataMember(Order = 2)]
        public SalesforceTask[] Tasks { get; set; }

    }
}
