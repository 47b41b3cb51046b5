/*
 * Input for changing an existing task addressed by RemoteId; its other members match
 * CreateEventTaskRequest, each one order number higher because RemoteId takes order 1.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.EventTask;

[DataContract]
public class UpdateEventTaskRequest
{
  [DataMember(Order = 1)]
  public string RemoteId { get; set; }
  [DataMember(Order = 2)]
  public string RemoteContactOrLeadId { get; set; }
  [DataMember(Order = 3)]
  public string Subject { get; set; }
  [DataMember(Order = 4)]
  public string Priority { get; set; }
  [DataMember(Order = 5)]
  public string Status { get; set; }
  /// <summary>
  /// Null leaves the request without a due date.
  /// </summary>
  [DataMember(Order = 6)]
  public DateTime? DueDate { get; set; }
  [DataMember(Order = 7)]
  public string RemoteCampaignId { get; set; }
  [DataMember(Order = 8)]
  public string Comments { get; set; }
  [DataMember(Order = 9)]
  public string UserId { get; set; }
}
