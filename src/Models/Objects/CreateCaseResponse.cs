/*
 * Result of creating a case, carrying a GrpcError or a remote id.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Objects;

[DataContract]
public class CreateCaseResponse : GrpcResponse
{
  public CreateCaseResponse(GrpcError error) => Error = error;
  public CreateCaseResponse(string remoteId) => RemoteId = remoteId;
  /// <summary>
  /// Protected, so outside code must choose the error or remote-id constructor; derived types can
  /// still call this one.
  /// </summary>
  protected CreateCaseResponse() { }

  [JsonIgnore]
  [DataMember(Order = 1)]
  public override GrpcError Error { set; get; }

  [DataMember(Order = 2)]
  public string RemoteId { get; set; }
}
