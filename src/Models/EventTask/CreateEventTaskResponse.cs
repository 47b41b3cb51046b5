/*
 * Result of creating a task, built with either a GrpcError or the remote id, which leaves the
 * other member null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.EventTask;

[DataContract]
public class CreateEventTaskResponse : GrpcResponse
{
  public CreateEventTaskResponse(GrpcError error) => Error = error;
  public CreateEventTaskResponse(string remoteId) => RemoteId = remoteId;
  public CreateEventTaskResponse() { }

  /// <summary>
  /// System.Text.Json skips Error, while the data contract still carries it at order 1.
  /// </summary>
  [JsonIgnore]
  [DataMember(Order = 1)]
  public override GrpcError Error { set; get; }

  [DataMember(Order = 2)]
  public string RemoteId { get; set; }
}
