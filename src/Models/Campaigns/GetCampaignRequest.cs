/*
 * Names one campaign to fetch by its remote id, with an optional user.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class GetCampaignRequest
{
    public GetCampaignRequest(string remoteCampaignId)
    {
        RemoteCampaignId = remoteCampaignId;
    }

    /// <summary>
    /// An empty id keeps the non-nullable RemoteCampaignId from being null in an instance made
    /// without arguments.
    /// </summary>
    protected GetCampaignRequest()
    {
        RemoteCampaignId = string.Empty;
    }

    [DataMember(Order = 1)]
    public string RemoteCampaignId { get; set; }

    [DataMember(Order = 2)]
    public string? UserId { get; set; }
}
