/*
 * Carries a phone-lookup reply for gRPC; the chosen constructor sets either Error or Data, never
 * Type.
 */
#region Usings

using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

#endregion

namespace CYVITIX.Salesforce.Contract.Models.Objects;

[DataContract]
public class GetObjectByPhoneResponse : GrpcResponse
{
    public GetObjectByPhoneResponse(GrpcError error)
    {
        Error = error;
    }

    public GetObjectByPhoneResponse(List<ObjectData>? data)
    {
        Data = data;
    }

    /// <summary>
    /// Leaves every member null so a serializer can create the object before filling its members.
    /// </summary>
    protected GetObjectByPhoneResponse()
    {
    }

    /// <summary>
    /// Order values act as protobuf field numbers, so renumbering breaks existing clients;
    /// JsonIgnore keeps Error out of JSON.
    /// </summary>
    [DataMember(Order = 1)]
    [JsonIgnore]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public List<ObjectData>? Data { get; set; }

    [DataMember(Order = 3)]
    public string? Type { get; set; }

    [DataMember(Order = 4)]
    public new GrpcError? ErrorMessage { get; set; }
}
