/*
 * Sets the call and email consent flags of one contact, which is found by remote contact id and
 * contact type.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.Contacts;

[DataContract]
public class UpdateGDPRSettingsContactRequest
{
    /// <summary>
    /// RemoteContactId and ContactType are ignored by System.Text.Json, so code has to set them,
    /// since a JSON body cannot.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public string RemoteContactId { get; set; } = string.Empty;

    [JsonIgnore]
    [DataMember(Order = 2)]
    public ContactType ContactType { get; set; }

    /// <summary>
    /// Plain bools, so both flags are always present and an unset one means false.
    /// </summary>
    [DataMember(Order = 3)]
    public bool CallConsented { get; set; }

    [DataMember(Order = 4)]
    public bool EmailConsented { get; set; }

    [DataMember(Order = 5)]
    public string? UserId { get; set; }

    [DataMember(Order = 6)]
    public bool IsPackageInstall { get; set; }
}
