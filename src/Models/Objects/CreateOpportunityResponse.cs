/*
 * Result of creating an opportunity, with either a GrpcError or the remote id; the other member is
 * left null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Objects;

[DataContract]
public class CreateOpportunityResponse : GrpcResponse
{
  public CreateOpportunityResponse(GrpcError error) => Error = error;
  public CreateOpportunityResponse(string remoteId) => RemoteId = remoteId;
  /// <summary>
  /// Protected, so code outside the class hierarchy cannot create an empty response.
  /// </summary>
  protected CreateOpportunityResponse() { }

  [JsonIgnore]
  [DataMember(Order = 1)]
  public override GrpcError Error { set; get; }

  [DataMember(Order = 2)]
  public string RemoteId { get; set; }
}
