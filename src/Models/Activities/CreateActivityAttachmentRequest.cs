/*
 * Asks the service to attach a file, given by URL, to a remote activity. Only the URL and the
 * activity's RemoteId default to empty strings; the rest stays null or false unless set.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Activities
{
    [DataContract]
    public class CreateActivityAttachmentRequest
    {
        /// <summary>
        /// Sent over gRPC but skipped by System.Text.Json, so JSON built from this request never
        /// carries the activity id.
        /// </summary>
        [DataMember(Order = 1)]
        [JsonIgnore]
        public string RemoteId { get; set; } = string.Empty;

        [DataMember(Order = 2)]
        public string AttachmentUrl { get; set; } = string.Empty;

        [DataMember(Order = 3)]
        public string? AttachmentName { get; set; }

        [DataMember(Order = 4)]
        public string? RemoteOwnerId { get; set; }

        [DataMember(Order = 5)]
        public string? ContentType { get; set; }

        [DataMember(Order = 6)]
        public bool IsSingleAttachmentOnly { get; set; }

        [DataMember(Order = 7)]
        public string? UserId { get; set; }
    }
}
