/*
 * Holds the result of updating a call activity. The error constructor sets only Error, and the id
 * constructor sets only RemoteId.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Activities;

[DataContract]
public class UpdateCallActivityResponse : GrpcResponse
{
    public UpdateCallActivityResponse(GrpcError error)
    {
        Error = error;
    }

    public UpdateCallActivityResponse(string remoteId)
    {
        RemoteId = remoteId;
    }

    /// <summary>
    /// Lets the serializer build an instance before it sets the members.
    /// </summary>
    protected UpdateCallActivityResponse() { }

    /// <summary>
    /// Excluded from JSON but serialized for gRPC as field 1.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public string? RemoteId { get; set; }
}
