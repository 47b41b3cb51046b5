/*
 * Request holding the campaigns to update; it has the same shape as CreateCRMCampaignRequest.
 */
#nullable disable

using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Campaign;

[DataContract]
public class UpdateCRMCampaignRequest
{
    [DataMember(Order = 1)]
    public SalesforceCampaign[] Campaigns { get; set; }
}
