/*
 * Reply to a contact create; it holds either a GrpcError or a remote id, set through one of the
 * two public constructors.
 */
#nullable disable

using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Contacts;

[DataContract]
public class CreateContactResponse : GrpcResponse
{
    /// <summary>
    /// RemoteId stays null in an error reply.
    /// </summary>
    public CreateContactResponse(GrpcError error)
    {
        Error = error;
    }

    public CreateContactResponse(string remoteId)
    {
        RemoteId = remoteId;
    }

    protected CreateContactResponse()
    {
        // This method is intentionally left empty.
    }

    /// <summary>
    /// Ignored by System.Text.Json but kept by data-contract serialization.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public string? RemoteId { get; set; }
}
