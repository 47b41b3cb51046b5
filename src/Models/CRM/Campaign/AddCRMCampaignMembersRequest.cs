/*
 * Request holding the entries to add as campaign members, each entry one CampaignMemberInfo.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Campaign;

[DataContract]
public class AddCRMCampaignMembersRequest
{
    [DataMember(Order = 1)]
    public CampaignMemberInfo[] CampaignMembers { get; set; }
}
