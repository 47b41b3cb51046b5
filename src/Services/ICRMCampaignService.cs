#region

using System.ServiceModel;
using ProtoBuf.Grpc;
using CYVITIX.Salesforce.Contract.Models.CRM.Campaign;

#endregion

namespace CYVITIX.Salesforce.Contract.Services;

[ServiceContract]
public interface ICRMCampaignService
{
    /// <summary>
    ///     CreateCRMCampaignAsync creates CRM campaign.
    /// </summary>
    [OperationContract]
    Task<CreateCRMCampaignResponse> CreateCRMCampaignAsync(CreateCRMCampaignRequest request,
        CallContext context = default);


    /// <summary>
    ///     UpdateCRMCampaignAsync updates CRM campaign.
    /// </summary>
    [OperationContract]
    Task<UpdateCRMCampaignResponse> UpdateCRMCampaignAsync(UpdateCRMCampaignRequest request,
        CallContext context = default);

    /// <summary>
    ///     AddCRMCampaignFilesAsync upload CRM campaign files.
    /// </summary>
    [OperationContract]
    Task<AddCRMCampaignFileResponse> AddCRMCampaignFilesAsync(AddCRMCampaignFileRequest request,
        CallContext context = default);

    /// <summary>
    ///     Adds to the provided CRM campaign the requested members.
    ///     <remarks>
    ///         Requested members can either be worker uid or crm email addresses.
    ///     </remarks>
    /// </summary>
    [OperationContract]
    Task<AddCRMCampaignMembersResponse> AddCRMCampaignMembersAsync(AddCRMCampaignMembersRequest request,
        CallContext context = default);
}
