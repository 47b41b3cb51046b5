/*
 * Asks for the document details of one campaign by its remote id, optionally on behalf of a user.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class GetCampaignDocumentsMetadataRequest
{
    [DataMember(Order = 1)]
    public string RemoteCampaignId { get; set; } = string.Empty;
    [DataMember(Order = 2)]
    public string? UserId { get; set; }
}
