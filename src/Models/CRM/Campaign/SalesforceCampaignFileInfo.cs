/*
 * Groups the files that belong to one campaign under that campaign's id.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Campaign;

[DataContract]
public class SalesforceCampaignFileInfo
{
    [DataMember(Order = 1)]
    public string CampaignId { get; set; }

    [DataMember(Order = 2)]
    public SalesforceCampaignFile[] Files { get; set; }
}
