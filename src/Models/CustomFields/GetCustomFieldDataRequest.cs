/*
 * Request for the custom field values of one remote record; by Order it serializes as UserId,
 * ObjectType, RemoteObjectId, whatever the declaration order, and both strings default to empty.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.CustomFields
{
    [DataContract]
    public class GetCustomFieldDataRequest
    {        
        [DataMember(Order = 2)]
        public CRMObjectType ObjectType { get; set; }
        [DataMember(Order = 1)]
        public string UserId { get; set; } = string.Empty;
        [DataMember(Order = 3)]
        public string RemoteObjectId { get; set; } = string.Empty;
        
    }
}
