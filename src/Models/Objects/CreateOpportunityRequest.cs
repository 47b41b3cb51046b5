/*
 * Input for creating an opportunity for an account, with an amount, close date, stage, campaign
 * and extra string pairs in CustomFields.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Objects;

[DataContract]
public class CreateOpportunityRequest
{
  [DataMember(Order = 1)]
  public string RemoteOwnerId { get; set; }
  [DataMember(Order = 2)]
  public string RemoteAccountId { get; set; }
  [DataMember(Order = 3)]
  public string RemoteContactId { get; set; } = string.Empty;
  [DataMember(Order = 4)]
  public string Name { get; set; }
  [DataMember(Order = 5)]
  public string Description { get; set; }
  [DataMember(Order = 6)]
  public double Amount { get; set; }
  /// <summary>
  /// Not nullable: if it is never set it holds DateTime.MinValue, which the receiver gets as if it
  /// were a real date.
  /// </summary>
  [DataMember(Order = 7)]
  public DateTime CloseDate { get; set; }
  [DataMember(Order = 8)]
  public string RemoteCampaignId { get; set; }
  [DataMember(Order = 9)]
  public string UserId { get; set; }
  /// <summary>
  /// Null unless assigned.
  /// </summary>
  [DataMember(Order = 10)]
  public Dictionary<string, string> CustomFields { get; set; }
  /// <summary>
  /// Starts empty, as RemoteContactId does, rather than null.
  /// </summary>
  [DataMember(Order = 11)]
  public string Stage { get; set; } = string.Empty;

  [DataMember(Order = 12)]
  public string OpportunityId { get; set; }

  [DataMember(Order = 13)]
  public bool IsPackageInstall { get; set; }
}
