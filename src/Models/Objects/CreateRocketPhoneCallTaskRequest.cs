/*
 * Input for creating a call task with agent, direction, duration, origin, start time, contact, and
 * a length-limited name and subject.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Objects;

[DataContract]
public class CreateRocketPhoneCallTaskRequest
{
  [DataMember(Order = 1)]
  public string AgentId { get; set; }
  [DataMember(Order = 2)]
  public string CallDirection { get; set; }
  /// <summary>
  /// Decimal and nullable, so fractional seconds fit and null means no duration was supplied.
  /// </summary>
  [DataMember(Order = 3)]
  public decimal? CallDurationInSeconds { get; set; }
  [DataMember(Order = 4)]
  public string CallOrigin { get; set; }
  [DataMember(Order = 5)]
  public DateTime? CallStartedAt { get; set; }
  [DataMember(Order = 6)]
  public string ContactId { get; set; }
  [DataMember(Order = 7)]
  public DateTime? Date { get; set; }
  [DataMember(Order = 8)]
  [StringLength(80)]
  public string Name { get; set; }
  [DataMember(Order = 9)]
  [StringLength(255)]
  public string Subject { get; set; }
  [DataMember(Order = 10)]
  public bool? IsSwarmUtilised { get; set; }
}
