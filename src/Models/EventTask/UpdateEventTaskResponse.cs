/*
 * Update result holding either a GrpcError or the remote id, depending on which constructor is
 * used.
 */
using System.Runtime.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.EventTask;

[DataContract]
public class UpdateEventTaskResponse : GrpcResponse
{
  public UpdateEventTaskResponse(GrpcError error) => Error = error;
  public UpdateEventTaskResponse(string remoteId) => RemoteId = remoteId;
  public UpdateEventTaskResponse() { }

  /// <summary>
  /// There is no JsonIgnore here, so System.Text.Json writes Error along with RemoteId.
  /// </summary>
  [DataMember(Order = 1)]
  public override GrpcError Error { set; get; }

  [DataMember(Order = 2)]
  public string RemoteId { get; set; }
}
