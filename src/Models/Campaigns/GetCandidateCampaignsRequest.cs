/*
 * Asks for one page of candidate campaigns, optionally narrowed by a search term and tied to a
 * user.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models.Request;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class GetCandidateCampaignsRequest
{
    public GetCandidateCampaignsRequest(GrpcPagedRequest pagedData)
    {
        PagedData = pagedData;
    }

    /// <summary>
    /// A fresh paging object means an instance made without arguments never holds a null PagedData.
    /// </summary>
    protected GetCandidateCampaignsRequest()
    {
        PagedData = new GrpcPagedRequest();
    }

    [DataMember(Order = 1)]
    public GrpcPagedRequest PagedData { get; set; }

    /// <summary>
    /// Nullable, so a request can leave the search term unset.
    /// </summary>
    [DataMember(Order = 2)]
    public string? SeachTerm { get; set; }

    [DataMember(Order = 3)]
    public string? UserId { get; set; }
}
