#region

using System.ServiceModel;
using ProtoBuf.Grpc;
using CYVITIX.Salesforce.Contract.Models.CRM.Contact;

#endregion

namespace CYVITIX.Salesforce.Contract.Services;

[ServiceContract]
public interface ICRMContactService
{
    /// <summary>
    ///     Creates CRM contacts asynchronously based on the provided list of CRM contacts.
    /// </summary>
    /// <param name="request">The request containing the list of CRM contacts to be created.</param>
    /// <param name="context">The call context.</param>
    /// <returns>A response containing the result of the CRM contact creation operation.</returns>
    [OperationContract]
    Task<CreateCRMContactsResponse> CreateCRMContactsAsync(CreateCRMContactsRequest request,
        CallContext context = default);

    /// <summary>
    ///     Creates CRM leads asynchronously based on the provided list of CRM contacts.
    /// </summary>
    /// <param name="request">The request containing the list of CRM contacts to be created as leads.</param>
    /// <param name="context">The call context.</param>
    /// <returns>A response containing the result of the CRM lead creation operation.</returns>
    [OperationContract]
    Task<CreateCRMLeadResponse> CreateCRMLeadsAsync(CreateCRMLeadRequest request,
        CallContext context = default);
}
