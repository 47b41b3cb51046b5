/*
 * Carries either a document's raw bytes or an error. Each public constructor sets only its own
 * member, and the protected constructor creates an empty instance for serializers to fill.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class GetCampaignDocumentContentResponse : GrpcResponse
{
    public GetCampaignDocumentContentResponse(GrpcError error)
        : this()
    {
        Error = error;
    }

    public GetCampaignDocumentContentResponse(byte[] data)
        : this()
    {
        Data = data;
    }

    protected GetCampaignDocumentContentResponse() { }

    /// <summary>
    /// System.Text.Json leaves Error out of its output, but the gRPC contract still carries it as
    /// member 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError Error { get; set; }

    [DataMember(Order = 2)]
    public byte[] Data { get; set; }
}
