/*
 * Request for a call list with an optional Id, an optional name and contact ids, and an owner id;
 * only OwnerId is declared non-nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class UpsertCRMCallListRequest
    {
        [DataMember(Order = 1)]
        public string? Id { get; set; }
        [DataMember(Order = 2)]
        public string? Name { get; set; }
        [DataMember(Order = 3)]
        public string[]? ContactIds { get; set; }
        [DataMember(Order = 4)]
        public string OwnerId { get; set; }
    }
}
