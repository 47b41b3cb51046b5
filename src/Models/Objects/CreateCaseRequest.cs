/*
 * Input for creating a case for a contact, with an owner, description, subject, origin and extra
 * string pairs in CustomFields.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Objects;

[DataContract]
public class CreateCaseRequest
{
  [DataMember(Order = 1)]
  public string RemoteContactId { get; set; }
  [DataMember(Order = 2)]
  public string RemoteAccountId { get; set; }
  [DataMember(Order = 3)]
  public string RemoteOwnerId { get; set; }
  [DataMember(Order = 4)]
  public string Description { get; set; }
  [DataMember(Order = 5)]
  public string Subject { get; set; }
  /// <summary>
  /// Defaults to false when not set.
  /// </summary>
  [DataMember(Order = 6)]
  public bool LinkToAccount { get; set; }
  [DataMember(Order = 7)]
  public string Origin { get; set; }
  [DataMember(Order = 8)]
  public string UserId { get; set; }
  /// <summary>
  /// Null unless set; no empty dictionary is created.
  /// </summary>
  [DataMember(Order = 9)]
  public Dictionary<string, string> CustomFields { get; set; }
  [DataMember(Order = 10)]
  public string CaseId { get; set; }
  /// <summary>
  /// Also defaults to false.
  /// </summary>
  [DataMember(Order = 11)]
  public bool IsPackageInstall { get; set; }
}
