/*
 * Reply to a contact lookup; it holds either a GrpcError or the ContactData found.
 */
#nullable disable

using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Contacts;

[DataContract]
public class GetContactResponse : GrpcResponse
{
    /// <summary>
    /// Data stays null in an error reply.
    /// </summary>
    public GetContactResponse(GrpcError error)
    {
        Error = error;
    }

    public GetContactResponse(ContactData data)
    {
        Data = data;
    }

    protected GetContactResponse()
    {
        // This method is intentionally left empty.
    }

    /// <summary>
    /// Ignored by System.Text.Json but kept in the data contract.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public override GrpcError? Error { get; set; }

    [DataMember(Order = 2)]
    public ContactData Data { get; set; }
}
