#region

using System.ServiceModel;
using ProtoBuf.Grpc;
using CYVITIX.Salesforce.Contract.Models.Activities;

#endregion

namespace CYVITIX.Salesforce.Contract.Services;

/// <summary>
///     Interface for Activity Service.
/// </summary>
[ServiceContract]
public interface IActivityService
{
    /// <summary>
    ///     Creates a rocket phone call asynchronously.
    /// </summary>
    /// <param name="request">The request to create a rocket phone call.</param>
    /// <param name="context">The call context.</param>
    /// <returns>Task containing the response with the created rocket phone call.</returns>
    [OperationContract]
    Task<RocketPhoneCallResponse> CreateRocketPhoneCallAsync(RocketPhoneCallRequest request,
        CallContext context = default);

    /// <summary>
    ///     Creates an email activity asynchronously.
    /// </summary>
    /// <param name="request">The request to create an email activity.</param>
    /// <param name="context">The call context.</param>
    /// <returns>Task containing the response with the created email activity.</returns>
    [OperationContract]
    Task<CreateEmailActivityResponse> CreateEmailActivityAsync(
        CreateEmailActivityRequest request, CallContext context = default);

    /// <summary>
    ///     Creates an activity attachment asynchronously.
    /// </summary>
    /// <param name="request">The request to create an activity attachment.</param>
    /// <param name="context">The call context.</param>
    /// <returns>Task containing the response with the created activity attachment.</returns>
    [OperationContract]
    Task<CreateActivityAttachmentResponse> CreateActivityAttachmentAsync(
        CreateActivityAttachmentRequest request, CallContext context = default);

    /// <summary>
    ///     Updates a rocket phone call asynchronously.
    /// </summary>
    /// <param name="request">The request to update a rocket phone call.</param>
    /// <param name="context">The call context.</param>
    /// <returns>Task containing the response with the updated rocket phone call.</returns>
    [OperationContract]
    Task<RocketPhoneCallResponse>
        UpdateRocketPhoneCallAsync(RocketPhoneCallRequest request, CallContext context);
}
