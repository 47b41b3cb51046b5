/*
 * Input for updating a contact; it mirrors CreateContactRequest but adds RemoteId to name the
 * target contact, and its consent flags are nullable.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.Contacts;

[DataContract]
public class UpdateContactRequest
{
    /// <summary>
    /// RemoteId and ContactType are skipped by System.Text.Json on both read and write, so a JSON
    /// body cannot fill them, yet they still travel in the data contract.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public string RemoteId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string FirstName { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public string LastName { get; set; } = string.Empty;

    [DataMember(Order = 4)]
    public string? RemoteAccountId { get; set; }

    [DataMember(Order = 5)]
    public string? MobilePhone { get; set; }

    [DataMember(Order = 6)]
    public string? Phone { get; set; }

    [DataMember(Order = 7)]
    public string? Email { get; set; }

    [DataMember(Order = 8)]
    public AddressInformationData? AddressInformation { get; set; }

    [DataMember(Order = 9)]
    public string? Title { get; set; }

    [DataMember(Order = 10)]
    public string? JobTitle { get; set; }

    [JsonIgnore]
    [DataMember(Order = 11)]
    public ContactType ContactType { get; set; }

    [DataMember(Order = 12)]
    public string? RemoteOwnerId { get; set; }

    [DataMember(Order = 13)]
    public string? Company { get; set; }

    /// <summary>
    /// The consent flags are nullable, unlike the plain bools in CreateContactRequest, so null
    /// stays distinct from false.
    /// </summary>
    [DataMember(Order = 14)]
    public bool? CallConsented { get; set; }

    [DataMember(Order = 15)]
    public bool? EmailConsented { get; set; }

    [DataMember(Order = 16)]
    public Dictionary<string, string>? CustomFields { get; set; }

    [DataMember(Order = 17)]
    public string? UserId { get; set; }

    [DataMember(Order = 18)]
    public bool IsPackageInstall { get; set; }
}
