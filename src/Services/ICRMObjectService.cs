#region

using System.ServiceModel;
using ProtoBuf.Grpc;
using CYVITIX.Salesforce.Contract.Models.CRM.Objects;

#endregion

namespace CYVITIX.Salesforce.Contract.Services;

[ServiceContract]
public interface ICRMObjectService
{
    /// <summary>
    ///     Upserts the CRM call list asynchronously.
    /// </summary>
    /// <param name="request">The request containing the list of CRM objects to be upserted.</param>
    /// <param name="context">The call context.</param>
    /// <returns>A response indicating the success of the upsert operation.</returns>
    [OperationContract]
    Task<UpsertCRMCallListResponse> UpsertCRMCallListAsync(UpsertCRMCallListRequest request,
        CallContext context = default);

    /// <summary>
    ///     Creates a CRM account asynchronously.
    /// </summary>
    /// <param name="request">The request containing the details of the CRM account to be created.</param>
    /// <param name="context">The call context.</param>
    /// <returns>A response indicating the success of the account creation operation.</returns>
    [OperationContract]
    Task<CreateCRMAccountResponse> CreateCRMAccountAsync(CreateCRMAccountRequest request,
        CallContext context = default);

    /// <summary>
    ///     Creates a CRM opportunity asynchronously.
    /// </summary>
    /// <param name="request">The request containing the details of the CRM opportunity to be created.</param>
    /// <param name="context">The call context.</param>
    /// <returns>A response indicating the success of the opportunity creation operation.</returns>
    [OperationContract]
    Task<CreateCRMOpportunityResponse> CreateCRMOpportunityAsync(CreateCRMOpportunityRequest request,
        CallContext context = default);

    /// <summary>
    ///     Adds CRM opportunity contact roles asynchronously.
    /// </summary>
    /// <param name="request">The request containing the details of the contact roles to be added to the CRM opportunity.</param>
    /// <param name="context">The call context.</param>
    /// <returns>A response indicating the success of the operation to add contact roles.</returns>
    [OperationContract]
    Task<AddCRMOpportunityContactRolesResponse> AddCRMOpportunityContactRolesAsync(
        AddCRMOpportunityContactRolesRequest request, CallContext context = default);

    /// <summary>
    ///     CreateCRMCaseAsync creates case in crm
    /// </summary>
    /// <param name="request">case request</param>
    /// <param name="context">call context</param>
    [OperationContract]
    Task<CreateCRMCaseResponse> CreateCRMCaseAsync(CreateCRMCaseRequest request,
        CallContext context = default);

        /// <summary>
        ///     CreateCRMTaskAsync creates an individual task in CRM with attachment
        /// </summary>
        /// <param name="request">email Activity Task Request</param>
        /// <param name="context">call context</param>
        [OperationContract]

    Task<CreateCRMTaskResponse> CreateCRMTaskAsync(CreateCRMTaskRequest request,
        CallContext context = default);

}
