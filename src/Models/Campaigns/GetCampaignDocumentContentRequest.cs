/*
 * Asks for the content of one document by its remote id, optionally on behalf of a user.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class GetCampaignDocumentContentRequest
{
    [DataMember(Order = 1)]
    public string RemoteDocumentId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string? UserId { get; set; }
}
