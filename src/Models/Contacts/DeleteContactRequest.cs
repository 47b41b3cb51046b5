/*
 * Names the contact to delete by remote id and contact type, with an optional user id.
 */
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.Contacts;

[DataContract]
public class DeleteContactRequest
{
    /// <summary>
    /// UserId is not a parameter here and has to be set separately.
    /// </summary>
    public DeleteContactRequest(
        string remoteId,
        ContactType contactType)
    {
        RemoteId = remoteId;
        ContactType = contactType;
    }

    /// <summary>
    /// Sets RemoteId to an empty string so that an instance made without arguments does not carry a
    /// null id.
    /// </summary>
    protected DeleteContactRequest()
    {
        RemoteId = string.Empty;
    }

    [DataMember(Order = 1)]
    public string RemoteId { get; set; }

    [DataMember(Order = 2)]
    public ContactType ContactType { get; set; }

    [DataMember(Order = 3)]
    public string? UserId { get; set; }
}
