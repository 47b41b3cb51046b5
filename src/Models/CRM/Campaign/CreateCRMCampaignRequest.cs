/*
 * Request holding the campaigns to create, sent together as an array of SalesforceCampaign.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Campaign;

[DataContract]
public class CreateCRMCampaignRequest
{
    [DataMember(Order = 1)]
    public SalesforceCampaign[] Campaigns { get; set; }
}
