/*
 * Returns one page of members as strings plus paging data, or an error with an empty array and a
 * fresh PaginationData. Unlike the other paged response, the public constructors do not chain to
 * the protected one, so each sets every member it needs itself.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class GetCampaignMembersResponse : GrpcPagedListResponse<string>
{
    public GetCampaignMembersResponse(GrpcError error)
    {
        Error = error;
        Data = Array.Empty<string>();
        Pagination = new PaginationData();
    }

    /// <summary>
    /// The array and paging object are stored by reference, so later changes to the caller's array
    /// show in the response.
    /// </summary>
    public GetCampaignMembersResponse(string[] data, PaginationData paginationData)
    {
        Data = data;
        Pagination = paginationData;
    }

    protected GetCampaignMembersResponse()
        : base()
    {
        Data = Array.Empty<string>();
        Pagination = new PaginationData();
    }

    /// <summary>
    /// System.Text.Json skips Error, but it stays on the gRPC contract as member 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public override string[] Data { get; set; }

    [DataMember(Order = 3)]
    public override PaginationData Pagination { get; set; }
}
