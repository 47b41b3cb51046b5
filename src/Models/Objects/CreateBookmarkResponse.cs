/*
 * Outcome of creating a bookmark, carrying a GrpcError or the remote id, each filled by its own
 * constructor.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Objects;

[DataContract]
public class CreateBookmarkResponse : GrpcResponse
{
  public CreateBookmarkResponse(GrpcError error) => Error = error;
  public CreateBookmarkResponse(string remoteId) => RemoteId = remoteId;
  public CreateBookmarkResponse() { }

  /// <summary>
  /// Hidden from System.Text.Json but still part of the data contract.
  /// </summary>
  [JsonIgnore]
  [DataMember(Order = 1)]
  public override GrpcError Error { set; get; }

  [DataMember(Order = 2)]
  public string RemoteId { get; set; }
}
