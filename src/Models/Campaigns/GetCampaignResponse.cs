/*
 * Carries either one campaign's data or an error. Each public constructor sets only its own member
 * and leaves the other at its default.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class GetCampaignResponse : GrpcResponse
{
    public GetCampaignResponse(CampaignData data)
    {
        Data = data;
    }
    public GetCampaignResponse(GrpcError error)
    {
        Error = error;
    }

    protected GetCampaignResponse() { }

    /// <summary>
    /// System.Text.Json skips Error, but the gRPC message keeps it as member 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public CampaignData Data { get; set; }

}
