/*
 * Carries new values for an existing CRM account, which RemoteId identifies: name, contact
 * details, address, social profiles and free-form custom fields. RemoteId and Name default to
 * empty strings, and everything else is nullable and optional on the wire.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;

namespace CYVITIX.Salesforce.Contract.Models.Accounts;

[DataContract]
public class UpdateAccountRequest
{
    /// <summary>
    /// Used by gRPC but omitted from JSON. It is empty, not null, when unset.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public string RemoteId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string Name { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public string? Phone { get; set; }

    [DataMember(Order = 4)]
    public AddressInformationData? AddressInformation { get; set; }

    [DataMember(Order = 5)]
    public string? Website { get; set; }

    [DataMember(Order = 6)]
    public string? Industry { get; set; }

    [DataMember(Order = 7)]
    public string? RemoteOwnerId { get; set; }

    /// <summary>
    /// A null array and an empty array are different values in code.
    /// </summary>
    [DataMember(Order = 8)]
    public SocialInfoData[]? SocialInfo { get; set; }

    [DataMember(Order = 9)]
    public string? UserId { get; set; }

    /// <summary>
    /// Keys are unique because this is a dictionary. protobuf-net sends it as a map of string to
    /// string.
    /// </summary>
    [DataMember(Order = 10)]
    public Dictionary<string, string>? CustomFields { get; set; }
}
