/*
 * Input for creating a bookmark definition from a name, content and definition text.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Objects;

[DataContract]
public class CreateBookmarkDefinitionRequest
{
  [DataMember(Order = 1)]
  public string Definition { get; set; }
  [DataMember(Order = 2)]
  [StringLength(80)]
  public string Name { get; set; }
  [DataMember(Order = 3)]
  public string Content { get; set; }
  [DataMember(Order = 4)]
  public string BookmarkDefinitionId { get; set; }
}
