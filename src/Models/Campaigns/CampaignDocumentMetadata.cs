/*
 * Describes one document attached to a campaign, with its remote id, name, size and optional file
 * type, as a contract record whose members are numbered for serialization.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class CampaignDocumentMetadata
{
    [DataMember(Order = 1)]
    public string RemoteId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string Name { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public long Size { get; set; }

    [DataMember(Order = 4)]
    public string? FileType { get; set; }
}
