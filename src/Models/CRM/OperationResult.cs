/*
 * Per-record outcome used by the list responses: the record Id, a Status string and an Error
 * string, all nullable so any of them can be absent.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM
{
    [DataContract]
    public class OperationResult
    {
        [DataMember(Order = 1)]
        public string? Id
        {
            get; set;
        }
        [DataMember(Order = 2)]
        public string? Status
        {
            get; set;
        }
        [DataMember(Order = 3)]
        public string? Error
        {
            get; set;
        }

        public OperationResult() { }
    }
}
