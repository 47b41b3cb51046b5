/*
 * Describes one custom field of a remote record: its identifiers, label, type, nullability and
 * size limits, plus any picklist choices as CustomPicklistField items.
 */
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.CustomFields;

[DataContract]
public class CustomField
{
  [DataMember(Order = 1)]
  public string RemoteCustomFieldId { get; set; } = string.Empty;

  [DataMember(Order = 2)]
  public string Label { get; set; } = string.Empty;

  [DataMember(Order = 3)]
  public string Name { get; set; } = string.Empty;

  [DataMember(Order = 4)]
  public CustomFieldType FieldType { get; set; }

  [DataMember(Order = 5)]
  public bool IsNullable { get; set; }

  /// <summary>
  /// Null means no length was given, which is distinct from a length of zero.
  /// </summary>
  [DataMember(Order = 6)]
  public int? FieldLength { get; set; }

  [DataMember(Order = 7)]
  public int? FieldDecimalLength { get; set; }

  /// <summary>
  /// Null unless set; unlike the string members, it has no initializer.
  /// </summary>
  [DataMember(Order = 8)]
  public CustomPicklistField[] PickListValues { get; set; }
}
