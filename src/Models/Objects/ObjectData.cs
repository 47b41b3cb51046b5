/*
 * Flat record for a remote object: its type and id, name, phones, email, job title, owner, contact
 * preferences, company, account details and custom fields.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Objects;

[DataContract]
public class ObjectData
{
  [DataMember(Order = 1)]
  public string Type { get; set; }
  [DataMember(Order = 2)]
  public string Id { get; set; }
  [DataMember(Order = 3)]
  public string FirstName { get; set; }
  [DataMember(Order = 4)]
  public string LastName { get; set; }
  [DataMember(Order = 5)]
  public string MobilePhone { get; set; }
  [DataMember(Order = 6)]
  public string Phone { get; set; }
  [DataMember(Order = 7)]
  public string Email { get; set; }
  [DataMember(Order = 8)]
  public string JobTitle { get; set; }
  [DataMember(Order = 9)]
  public string OwnerId { get; set; }
  /// <summary>
  /// DoNotCall and HasOptedOutOfEmail default to false, so an unset value reads as no opt-out.
  /// </summary>
  [DataMember(Order = 10)]
  public bool DoNotCall { get; set; }
  [DataMember(Order = 11)]
  public bool HasOptedOutOfEmail { get; set; }
  [DataMember(Order = 12)]
  public string Company { get; set; }
  [DataMember(Order = 13)]
  public string AccountId { get; set; }
  [DataMember(Order = 14)]
  public string AccountPhone { get; set; }
  [DataMember(Order = 15)]
  public string AccountName { get; set; }
  /// <summary>
  /// Null unless filled; holds custom values as string pairs.
  /// </summary>
  [DataMember(Order = 16)]
  public Dictionary<string, string> CustomFieldDict { get; set; }
}
