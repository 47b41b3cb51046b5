/*
 * Input for creating a bookmark under a definition, linked through optional ids to a case, lead,
 * opportunity, call task or contact.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Objects;

[DataContract]
public class CreateBookmarkRequest
{
    /// <summary>
    /// Every string here except BookmarkId starts empty rather than null when the object is
    /// constructed.
    /// </summary>
    [DataMember(Order = 1)] public string BookmarkDefinitionId { get; set; } = string.Empty;
    [DataMember(Order = 2)] public string Name { get; set; } = string.Empty;
    /// <summary>
    /// Null means no time was given.
    /// </summary>
    [DataMember(Order = 3)] public DateTime? Timestamp { get; set; }
    [DataMember(Order = 4)] public string Transciption { get; set; } = string.Empty;
    [DataMember(Order = 5)] public string CaseId { get;  set; } = string.Empty;
    [DataMember(Order = 6)] public string LeadId { get;  set; } = string.Empty;
    [DataMember(Order = 7)] public string OpportunityId { get;  set; } = string.Empty;
    [DataMember(Order = 8)] public string RocketPhoneCallTaskId { get;  set; } = string.Empty;
    [DataMember(Order = 9)] public string ContactId { get; set; } = string.Empty;
    [DataMember(Order = 10)] public string BookmarkId { get; set; }
}
