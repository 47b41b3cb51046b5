/*
 * Returns a campaign's document details as an array, or an error. Every constructor chains to the
 * protected one, which starts Data as an empty array, so Data is null only if a caller passes
 * null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class GetCampaignDocumentsMetadataResponse : GrpcListResponse<CampaignDocumentMetadata>
{
    public GetCampaignDocumentsMetadataResponse(GrpcError error)
        : this()
    {
        Data = Array.Empty<CampaignDocumentMetadata>();
        Error = error;
    }

    public GetCampaignDocumentsMetadataResponse(CampaignDocumentMetadata[] data)
        : this()
    {
        Data = data;
    }

    protected GetCampaignDocumentsMetadataResponse()
        : base()
    {
        Data = Array.Empty<CampaignDocumentMetadata>();
    }

    /// <summary>
    /// System.Text.Json skips Error, but the gRPC message still carries it as member 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    /// <summary>
    /// Order 2 is the field number on the wire, so renumbering it breaks peers built with the old
    /// numbers.
    /// </summary>
    [DataMember(Order = 2)]
    public override CampaignDocumentMetadata[] Data { get; set; }
}
