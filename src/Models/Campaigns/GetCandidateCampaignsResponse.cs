/*
 * Returns one page of candidate campaigns with its paging data, or an error. Both public
 * constructors first run the protected one, which sets an empty array and a fresh PaginationData,
 * and then overwrite the members they own.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class GetCandidateCampaignsResponse : GrpcPagedListResponse<CampaignData>
{
    /// <summary>
    /// The arguments are stored by reference, not copied.
    /// </summary>
    public GetCandidateCampaignsResponse(CampaignData[] data, PaginationData paginationData)
        : this()
    {
        Data = data;
        Pagination = paginationData;
    }

    public GetCandidateCampaignsResponse(GrpcError error)
        : this()
    {
        Error = error;
        Data = Array.Empty<CampaignData>();
        Pagination = new PaginationData();
    }

    protected GetCandidateCampaignsResponse()
        : base()
    {
        Data = Array.Empty<CampaignData>();
        Pagination = new PaginationData();
    }

    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override CampaignData[] Data { get; set; }

    /// <summary>
    /// Pagination is member 3 here and in the members response, so both paged replies lay out their
    /// paging data at the same position on the wire.
    /// </summary>
    [DataMember(Order = 3)]
    public override PaginationData Pagination { get; set; }
}
