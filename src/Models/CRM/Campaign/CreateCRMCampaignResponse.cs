/*
 * Reply for creating CRM campaigns; it holds either a GrpcError or a boolean result, built with
 * one of the two public constructors.
 */
#nullable disable

using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Campaign;

[DataContract]
public class CreateCRMCampaignResponse : GrpcDataResponse<bool>
{
    /// <summary>
    /// Data keeps its default of false, so an error reply also reads as not created.
    /// </summary>
    public CreateCRMCampaignResponse(GrpcError error)
    {
        Error = error;
    }

    public CreateCRMCampaignResponse(bool isCreated)
    {
        Data = isCreated;
    }

    /// <summary>
    /// Lets subclasses, or code that can reach non-public constructors, make an empty instance;
    /// other callers use the error or data constructor.
    /// </summary>
    protected CreateCRMCampaignResponse()
    {
        // This method is intentionally left empty.
    }

    /// <summary>
    /// Ignored by System.Text.Json while still written by data-contract serialization.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public override bool Data { get; set; }
}
