#region

using System.ServiceModel;
using ProtoBuf.Grpc;
using CYVITIX.Salesforce.Contract.Models.Accounts;

#endregion

namespace CYVITIX.Salesforce.Contract.Services;

/// <summary>
///     Interface for Account Service.
/// </summary>
[ServiceContract]
public interface IAccountService
{
    /// <summary>
    ///     Creates an account asynchronously.
    /// </summary>
    /// <param name="request">The request to create an account.</param>
    /// <param name="context">The call context.</param>
    /// <returns>Task containing the response with the created account.</returns>
    [OperationContract]
    Task<CreateAccountResponse> CreateAccountAsync(CreateAccountRequest request, CallContext context = default);

    /// <summary>
    ///     Gets an account asynchronously.
    /// </summary>
    /// <param name="request">The request to get an account.</param>
    /// <param name="context">The call context.</param>
    /// <returns>Task containing the response with the account.</returns>
    [OperationContract]
    Task<GetAccountResponse> GetAccountAsync(GetAccountRequest request, CallContext context = default);

    /// <summary>
    ///     Deletes an account asynchronously.
    /// </summary>
    /// <param name="request">The request to delete an account.</param>
    /// <param name="context">The call context.</param>
    /// <returns>Task containing the response with confirmation of deletion.</returns>
    [OperationContract]
    Task<DeleteAccountResponse> DeleteAccountAsync(DeleteAccountRequest request, CallContext context = default);

    /// <summary>
    ///     Updates an account asynchronously.
    /// </summary>
    /// <param name="request">The request to update an account.</param>
    /// <param name="context">The call context.</param>
    /// <returns>Task containing the response with the updated account.</returns>
    [OperationContract]
    Task<CreateAccountResponse> UpdateAccountAsync(CreateAccountRequest request, CallContext context = default);

    /// <summary>
    ///     Lists accounts asynchronously.
    /// </summary>
    /// <param name="request">The request to list accounts.</param>
    /// <param name="context">The call context.</param>
    /// <returns>Task containing the response with a list of accounts.</returns>
    [OperationContract]
    Task<ListAccountsResponse> ListAccountsAsync(ListAccountsRequest request, CallContext context = default);
}
