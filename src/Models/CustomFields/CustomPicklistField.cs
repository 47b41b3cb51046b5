/*
 * Holds one picklist choice for a CustomField: its remote id, display label, stored value and
 * whether it is the default.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CustomFields;

[DataContract]
public class CustomPicklistField
{
  [DataMember(Order = 1)]
  public string RemoteId { get; set; } = string.Empty;

  [DataMember(Order = 2)]
  public string Label { get; set; } = string.Empty;

  [DataMember(Order = 3)]
  public string Value { get; set; } = string.Empty;

  [DataMember(Order = 4)]
  public bool IsDefaultValue { get; set; }
}
