/*
 * Request body that carries an array of campaign file records as one data contract member at order
 * 1.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Models;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Campaign
{
    [DataContract]
    public class AddCRMCampaignFileRequest
    {
        [DataMember(Order = 1)]
        public SalesforceCampaignFileInfo[] CampaignFiles { get; set; }
             
    }
}
