/*
 * Carries a note's title, body, owner and optional remote note id for the contact named by
 * RemoteContactId and ContactType, plus an optional user id.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.Contacts;

[DataContract]
public class UpsertNoteToContactRequest
{
    /// <summary>
    /// RemoteContactId and ContactType are ignored by System.Text.Json, so a JSON body cannot set
    /// them, but they remain in the data contract.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public string RemoteContactId { get; set; } = string.Empty;

    [JsonIgnore]
    [DataMember(Order = 2)]
    public ContactType ContactType { get; set; }

    [DataMember(Order = 3)]
    public string? Title { get; set; }

    /// <summary>
    /// Optional, so a request may carry a note without any remote note id.
    /// </summary>
    [DataMember(Order = 4)]
    public string? RemoteNoteId { get; set; }

    [DataMember(Order = 5)]
    public string? Body { get; set; }

    [DataMember(Order = 6)]
    public string? RemoteOwnerId { get; set; }

    [DataMember(Order = 7)]
    public string? UserId { get; set; }
}
