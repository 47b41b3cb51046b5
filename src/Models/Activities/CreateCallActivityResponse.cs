/*
 * Holds the result of creating a call activity. Each public constructor sets exactly one of Error
 * or RemoteId, so callers test Error before reading the id.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Activities;

[DataContract]
public class CreateCallActivityResponse : GrpcResponse
{
    public CreateCallActivityResponse(GrpcError error)
    {
        Error = error;
    }

    public CreateCallActivityResponse(string id)
    {
        RemoteId = id;
    }

    /// <summary>
    /// Lets the serializer create an empty instance and then fill its members.
    /// </summary>
    protected CreateCallActivityResponse() { }

    /// <summary>
    /// Kept out of JSON output but still sent over gRPC as field 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public string? RemoteId { get; set; }
}
