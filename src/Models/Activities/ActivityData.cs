/*
 * Carries one sales activity between this service and the remote system. Each DataMember Order
 * fixes the member's protobuf field number, so renumbering a member breaks existing peers.
 */
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.Activities
{
    [DataContract]
    public class ActivityData
    {
        [DataMember(Order = 1)]
        public string RemoteId { get; set; } = string.Empty;

        [DataMember(Order = 2)]
        public string RemoteContactId { get; set; } = string.Empty;

        [DataMember(Order = 3)]
        public DateTime ActivityDate { get; set; }

        [DataMember(Order = 4)]
        public string? Subject { get; set; } = null;

        [DataMember(Order = 5)]
        public ActivityStatus Status { get; set; }

        /// <summary>
        /// Stays zero unless a duration is set, so an unset duration cannot be told apart from a
        /// call of zero seconds.
        /// </summary>
        [DataMember(Order = 6)]
        public int CallDurationInSeconds { get; set; } = 0;

        [DataMember(Order = 7)]
        public string? Description { get; set; }

        [DataMember(Order = 8)]
        public string? RemoteOwnerId { get; set; }
    }
}
