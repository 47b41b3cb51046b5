using System;
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.Activities
{
    [DataContract]
    public class RocketPhoneCallRequest
    {
        /// <summary>
        /// Remote dial record ID
        /// </summary>
        [DataMember(Order = 1)] public string RemoteId { get; set; } = string.Empty;

        /// <summary>
        /// External detail record ID
        /// </summary>
        [DataMember(Order = 2)] public string RemoteContactId { get; set; }

        /// <summary>
        /// Call time
        /// </summary>
        [DataMember(Order = 3)] public DateTime ActivityDate { get; set; }

        /// <summary>
        /// Call title
        /// </summary>
        [DataMember(Order = 4)] public string Subject { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        [DataMember(Order = 5)] public string Status { get; set; }

        /// <summary>
        /// Call status result
        /// </summary>
        [DataMember(Order = 6)] public string CallDisposition { get; set; }

        /// <summary>
        /// Call duration
        /// </summary>
        [DataMember(Order = 7)] public int? CallDurationInSeconds { get; set; }
        
        /// <summary>
        /// Description
        /// </summary>
        [DataMember(Order = 8)] public string Description { get; set; }

        /// <summary>
        /// Remote user ID
        /// </summary>
        [DataMember(Order = 9)] public string RemoteOwnerId { get; set; }
        
        /// <summary>
        /// Type of the call
        /// </summary>
        [DataMember(Order = 10)] public CallType? CallType { get; set; }
        
        /// <summary>
        /// Call cost
        /// </summary>
        [DataMember(Order = 11)] public decimal? CallCost { get; set; }

        /// <summary>
        /// Remote related item ID
        /// </summary>
        [DataMember(Order = 12)] public string RemoteRelatedItemId { get; set; }

        /// <summary>
        /// ID of system user
        /// </summary>
        [DataMember(Order = 13)] public string UserId { get; set; }
        
        /// <summary>
        /// ID of system lead
        /// </summary>
        [DataMember(Order = 14)] public string LeadId { get; set; }
        
        /// <summary>
        /// Call sender (In/Out)
        /// </summary>
        [DataMember(Order = 15)] public string CallOrigin { get; set; }
        
        /// <summary>
        /// URL with recording
        /// </summary>
        [DataMember(Order = 16)] public string CallDetailsUrl { get; set; }
    }
}
