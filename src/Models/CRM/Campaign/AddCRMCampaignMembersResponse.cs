/*
 * List reply for adding campaign members; it returns either the CampaignMemberInfo entries or a
 * GrpcError paired with an empty list.
 */
#nullable disable

using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Campaign;

[DataContract]
public class AddCRMCampaignMembersResponse : GrpcListResponse<CampaignMemberInfo>
{
    public AddCRMCampaignMembersResponse(GrpcError error)
    {
        // Set to an empty array so that an error reply never leaves Data null.
        Data = Array.Empty<CampaignMemberInfo>();
        Error = error;
    }

    public AddCRMCampaignMembersResponse(CampaignMemberInfo[] data)
    {
        // Stores the array reference as given, so a null argument leaves Data null.
        Data = data;
    }

    protected AddCRMCampaignMembersResponse()
    {
        Data = Array.Empty<CampaignMemberInfo>();
    }

    /// <summary>
    /// Ignored by System.Text.Json but kept in the data contract through DataMember.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override CampaignMemberInfo[] Data { get; set; }
}
