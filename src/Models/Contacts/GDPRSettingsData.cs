/*
 * Pair of consent flags for calls and email, nested inside ContactData; both default to false.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Contacts;

[DataContract]
public class GDPRSettingsData
{
    [DataMember(Order = 1)]
    public bool CallConsented { get; set; }

    [DataMember(Order = 2)]
    public bool EmailConsented { get; set; }
}
