/*
 * Returns either a GrpcError or the new remote id; whichever constructor is used, the other member
 * stays null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Objects;
[DataContract]
public class CreateBookmarkDefinitionResponse : GrpcResponse
{
  public CreateBookmarkDefinitionResponse(GrpcError error) => Error = error;
  public CreateBookmarkDefinitionResponse(string remoteId) => RemoteId = remoteId;
  public CreateBookmarkDefinitionResponse() { }

  /// <summary>
  /// System.Text.Json leaves Error out, but data-contract serialization keeps it at order 1.
  /// </summary>
  [JsonIgnore]
  [DataMember(Order = 1)]
  public override GrpcError Error { set; get; }

  [DataMember(Order = 2)]
  public string RemoteId { get; set; }
}
