/*
 * Asks for one page of a campaign's members, given paging data, the campaign's remote id and an
 * optional user.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models.Request;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class GetCampaignMembersRequest
{
    public GetCampaignMembersRequest(GrpcPagedRequest pagedData)
    {
        PagedData = pagedData;
    }

    /// <summary>
    /// Starts with a fresh paging object, so an instance made without arguments never has a null
    /// PagedData.
    /// </summary>
    protected GetCampaignMembersRequest()
    {
        PagedData = new GrpcPagedRequest();
    }

    [DataMember(Order = 1)]
    public GrpcPagedRequest PagedData { get; set; }

    [DataMember(Order = 2)]
    public string RemoteCampaignId { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public string? UserId { get; set; }
}
