/*
 * Describes one logged e-mail. The sender address and sender contact id default to empty strings,
 * and the bodies, subject and recipients are optional. MessageDate falls back to DateTime's
 * default value when unset.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Activities
{
    [DataContract]
    public class CreateEmailActivityRequest
    {
        [DataMember(Order = 1)]
        public string FromAddress { get; set; } = string.Empty;

        [DataMember(Order = 2)]
        public string RemoteFromContactId { get; set; } = string.Empty;

        [DataMember(Order = 3)]
        public string? FromName { get; set; }

        [DataMember(Order = 4)]
        public string? HtmlBody { get; set; }

        [DataMember(Order = 5)]
        public string? TextBody { get; set; }

        [DataMember(Order = 6)]
        public string? Subject { get; set; }

        [DataMember(Order = 7)]
        public DateTime MessageDate { get; set; }

        /// <summary>
        /// Recipient contact ids; the array may be null as well as empty, and nothing here rejects
        /// duplicates.
        /// </summary>
        [DataMember(Order = 8)]
        public string[]? RemoteToContactIds { get; set; }

        [DataMember(Order = 9)]
        public string? RemoteOwnerId { get; set; }

        [DataMember(Order = 10)]
        public string? UserId { get; set; }

        /// <summary>
        /// At most one attachment, named here and located by AttachmentUrl, can travel with the
        /// e-mail. Both values are optional and are set independently.
        /// </summary>
        [DataMember(Order = 11)]
        public string? AttachmentName { get; set; }

        [DataMember(Order = 12)]
        public string? AttachmentUrl { get; set; }
    }
}
