/*
 * Campaign summary made of a name, a remote id and optional start and end dates.
 */
using System;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Campaigns;

[DataContract]
public class CampaignData
{
    /// <summary>
    /// Name and RemoteId start as empty strings, so they are not null unless code sets them to
    /// null.
    /// </summary>
    [DataMember(Order = 1)]
    public string Name { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string RemoteId { get; set; } = string.Empty;

    [DataMember(Order = 3)]
    public DateTime? StartDate { get; set; }

    [DataMember(Order = 4)]
    public DateTime? EndDate { get; set; }
}
