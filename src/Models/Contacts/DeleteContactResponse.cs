/*
 * Reply to a contact delete; it holds either a GrpcError or a flag saying whether the contact was
 * deleted.
 */
#nullable disable

using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Contacts;

[DataContract]
public class DeleteContactResponse : GrpcResponse
{
    /// <summary>
    /// IsDeleted keeps its default of false, so an error reply also reads as not deleted.
    /// </summary>
    public DeleteContactResponse(GrpcError error)
    {
        Error = error;
    }

    public DeleteContactResponse(bool isDeleted)
    {
        IsDeleted = isDeleted;
    }

    protected DeleteContactResponse()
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
    public bool IsDeleted { get; set; }
}
