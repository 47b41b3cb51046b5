/*
 * Holds the result of updating an account. Each public constructor fills either Error or RemoteId
 * and leaves the other null.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Accounts;

[DataContract]
public class UpdateAccountResponse : GrpcResponse
{
    public UpdateAccountResponse(GrpcError error)
    {
        Error = error;
    }

    public UpdateAccountResponse(string remoteId)
    {
        RemoteId = remoteId;
    }

    /// <summary>
    /// Used by the serializer to create an instance before it assigns the members.
    /// </summary>
    protected UpdateAccountResponse()
    {
    }

    /// <summary>
    /// Serialized over gRPC as field 1 but ignored in JSON.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public string? RemoteId { get; set; }
}
