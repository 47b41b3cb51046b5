/*
 * Campaign record used by the create and update requests; with nullable warnings off, string
 * fields that are never set stay null, and both dates are optional.
 */
#nullable disable

using System;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Campaign;

[DataContract]
public class SalesforceCampaign
{
    [DataMember(Order = 1)]
    public string Id { get; set; }

    [DataMember(Order = 2)]
    public string Name { get; set; }

    [DataMember(Order = 3)]
    public string Description { get; set; }

    [DataMember(Order = 4)]
    public string Type { get; set; }

    /// <summary>
    /// StartDate and EndDate are both nullable, so either may be missing, and nothing here checks
    /// that EndDate comes after StartDate.
    /// </summary>
    [DataMember(Order = 5)]
    public DateTime? StartDate { get; set; }

    [DataMember(Order = 6)]
    public DateTime? EndDate { get; set; }
}
