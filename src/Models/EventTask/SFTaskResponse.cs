/*
 * Response shape holding either a GrpcError or a remote id, each set by its own constructor; the
 * parameterless constructor leaves both null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.EventTask;

[DataContract]
public class SFTaskResponse : GrpcResponse
{

  public SFTaskResponse(GrpcError error) => Error = error;
  public SFTaskResponse(string remoteId) => RemoteId = remoteId;
  public SFTaskResponse() { }

  /// <summary>
  /// Left out of System.Text.Json output.
  /// </summary>
  [JsonIgnore]
  [DataMember(Order = 1)]
  public override GrpcError Error { set; get; }

  [DataMember(Order = 2)]
  public string RemoteId { get; set; }
}
