/*
 * Exposes versioned, authorized HTTP endpoints under api/v{version}/crm/salesforce and forwards
 * each request body unchanged to one of three discovered CRM services. Every action runs the same
 * steps in the same order: resolve the service for the request's cancellation token, return a
 * ServiceNotAvaliableResponse (declared as 503) when discovery yields null, build a call context
 * from the injected request data and the token, await the matching service method, and hand the
 * result to a base-class formatter labelled with the action name. Contact and lead actions use
 * ICRMContactService, the campaign actions use ICRMCampaignService, and call list, account,
 * opportunity, contact role, case and task actions use ICRMObjectService.
 */
#region

using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYVITIX.Salesforce.Contract.Models.CRM;
using CYVITIX.Salesforce.Contract.Models.CRM.Campaign;
using CYVITIX.Salesforce.Contract.Models.CRM.Contact;
using CYVITIX.Salesforce.Contract.Models.CRM.Objects;
using CYVITIX.Salesforce.Contract.Services;
using CYVITIX.Service.Base.Controllers;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Service.Base.Services.Context;
using CYVITIX.Service.Base.Services.Discovery;

#endregion

namespace CYVITIX.Salesforce.Contract.Controllers;

/// <summary>
///     SalesforceCRMController is responsible for handling Salesforce related operations.
/// </summary>
[ApiExplorerSettings(GroupName = "Salesforce")]
[Route("api/v{version:apiVersion}/crm/salesforce")]
[Authorize]
public class SalesforceCRMController : ApiController
{
    /// <summary>
    /// Discovery handle for the campaign service; the four campaign endpoints resolve it on each
    /// call rather than caching the resolved instance.
    /// </summary>
    private readonly IDiscoverableService<ICRMCampaignService> _crmCampaignServiceDiscovery;
    /// <summary>
    /// Discovery handle for the contact service, shared by the contact and lead endpoints.
    /// </summary>
    private readonly IDiscoverableService<ICRMContactService> _crmServiceDiscovery;
    /// <summary>
    /// Discovery handle for the object service, used by the call list, account, opportunity,
    /// contact role, case and task endpoints.
    /// </summary>
    private readonly IDiscoverableService<ICRMObjectService> _crmObjectServiceDiscovery;
    /// <summary>
    /// Request data read by ConfigureCallContext in every action, so each outgoing service call is
    /// built from the current request.
    /// </summary>
    private readonly IRequestData _requestData;

    /// <summary>
    ///     ctor
    /// </summary>
    public SalesforceCRMController(IDiscoverableService<ICRMContactService> crmServiceDiscovery,
        IDiscoverableService<ICRMCampaignService> crmCampaignServiceDiscovery,
        IDiscoverableService<ICRMObjectService> crmObjectServiceDiscovery,
        ILogger<SalesforceCRMController> logger,
        IRequestData requestData) : base(logger)
    {
        // The contact discovery arrives first in the parameter list but the fields are assigned in
        // a different order; nothing here depends on that order.
        _crmServiceDiscovery = crmServiceDiscovery;
        _crmObjectServiceDiscovery = crmObjectServiceDiscovery;
        _crmCampaignServiceDiscovery = crmCampaignServiceDiscovery;
        _requestData = requestData;
    }


    /// <summary>
    ///     This method is used to create one or more CRM contacts.
    /// </summary>
    /// <param name="request">
    ///     The request object containing one or more CRM contacts defined in
    ///     <see cref="CreateCRMContactsRequest" />.
    /// </param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>ListResponse of <see cref="OperationResult" />.</returns>
    [HttpPost("contact")]
    [ProducesResponseType(typeof(ListResponse<OperationResult>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> CreateCRMContactsAsync([FromBody] [Required]
        CreateCRMContactsRequest request, CancellationToken cancellationToken = default)
    {
        // The service is looked up per request and can come back null, so the result must be
        // checked before use; the continuation does not need the captured context.
        var crmService = await _crmServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        // When no contact service is available the action returns early, names the missing
        // interface in the response and never builds a call context.
        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMContactService)),
                nameof(CreateCRMContactsAsync));
        
        // The call context is built only after the service is known to exist and is passed as the
        // CallContext argument of the service method, carrying the request data and the
        // cancellation token.
        var callctx = ConfigureCallContext(_requestData, cancellationToken);

        // The request body is forwarded as-is; this controller adds no validation beyond the
        // Required attribute on the parameter.
        var response = await crmService.CreateCRMContactsAsync(request,callctx).ConfigureAwait(false);

        // Contacts and leads are the only actions that use FormatListResponse, matching their
        // declared ListResponse of OperationResult; the nameof string labels the result, so
        // renaming the action changes that label.
        return FormatListResponse(response, nameof(CreateCRMContactsAsync));
    }


    /// <summary>
    /// Lead creation posts to its own route but is served by the same contact service as contacts.
    /// </summary>
    [HttpPost("lead")]
    [ProducesResponseType(typeof(ListResponse<OperationResult>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> CreateCRMLeadAsync([FromBody] [Required]
        CreateCRMLeadRequest request, CancellationToken cancellationToken = default)
    {
        var crmService = await _crmServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        // The unavailable response names ICRMContactService because leads depend on that service,
        // not on a separate lead service.
        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMContactService)),
                nameof(CreateCRMLeadAsync));

        var callctx = ConfigureCallContext(_requestData, cancellationToken);
        // The action name is singular while the service method is CreateCRMLeadsAsync; the request
        // type decides how many leads are sent.
        var response = await crmService.CreateCRMLeadsAsync(request, callctx)
            .ConfigureAwait(false);

        return FormatListResponse(response, nameof(CreateCRMLeadAsync));
    }


    /// <summary>
    ///     This method is used to create a CRM campaign.
    /// </summary>
    /// <param name="request">
    ///     The request object containing the details of the CRM campaign to be created,
    ///     defined in <see cref="CreateCRMCampaignRequest" />.
    /// </param>
    /// <param name="cancellationToken">The cancellation token.</param>
    [HttpPost("campaign")]
    [ProducesResponseType(typeof(ObjectResponse<bool>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> CreateCRMCampaignAsync(
        [FromBody] [Required] CreateCRMCampaignRequest request,
        CancellationToken cancellationToken = default)
    {
        // Campaign endpoints resolve the campaign service, so contact-service availability has no
        // effect on them.
        var crmService = await _crmCampaignServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMCampaignService)),
                nameof(CreateCRMCampaignAsync));

        var callctx = ConfigureCallContext(_requestData, cancellationToken);

        var response = await crmService.CreateCRMCampaignAsync(request, callctx)
            .ConfigureAwait(false);

        // Campaign creation returns a single object, so the plain FormatResponse is used instead
        // of the list formatter.
        return FormatResponse(response, nameof(CreateCRMCampaignAsync));
    }


    /// <summary>
    /// Shares the campaign route with creation; only the HTTP verb (PUT here, POST above) selects
    /// update over create.
    /// </summary>
    [HttpPut("campaign")]
    [ProducesResponseType(typeof(ObjectResponse<bool>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> UpdateCRMCampaignAsync(
        [FromBody] [Required] UpdateCRMCampaignRequest request,
        CancellationToken cancellationToken = default)
    {
        // Resolved again per call, so a campaign service that becomes unavailable between requests
        // yields the 503 path on the next request.
        var crmService = await _crmCampaignServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMCampaignService)),
                nameof(UpdateCRMCampaignAsync));

        var callctx = ConfigureCallContext(_requestData, cancellationToken);

        var response = await crmService.UpdateCRMCampaignAsync(request, callctx)
            .ConfigureAwait(false);

        return FormatResponse(response, nameof(UpdateCRMCampaignAsync));
    }

    /// <summary>
    /// Files are sent in the JSON body as an AddCRMCampaignFileRequest, not as a multipart upload.
    /// </summary>
    [HttpPost("campaign/files")]
    [ProducesResponseType(typeof(ObjectResponse<bool>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> AddCRMCampaignFilesAsync(
        [FromBody] [Required] AddCRMCampaignFileRequest request,
        CancellationToken cancellationToken = default)
    {
        var crmService = await _crmCampaignServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMCampaignService)),
                nameof(AddCRMCampaignFilesAsync));

        var callctx = ConfigureCallContext(_requestData, cancellationToken);

        var response = await crmService.AddCRMCampaignFilesAsync(request, callctx)
            .ConfigureAwait(false);

        return FormatResponse(response, nameof(AddCRMCampaignFilesAsync));
    }

    /// <summary>
    ///     Adds to the provided CRM campaign the requested members.
    /// </summary>
    /// <remarks>
    ///     Requested members can either be worker uid or crm email addresses.
    /// </remarks>
    [HttpPost("campaign/members")]
    [ProducesResponseType(typeof(GrpcListResponse<CampaignMemberInfo>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> AddCRMCampaignMembersAsync(
        [FromBody] [Required] AddCRMCampaignMembersRequest request,
        CancellationToken cancellationToken = default)
    {
        // The members request is passed through unchanged; whether each entry is treated as a
        // worker uid or an email is left to the campaign service.
        var crmService = await _crmCampaignServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMCampaignService)),
                nameof(AddCRMCampaignMembersAsync));

        var callctx = ConfigureCallContext(_requestData, cancellationToken);

        var response = await crmService.AddCRMCampaignMembersAsync(request, callctx)
            .ConfigureAwait(false);

        return FormatResponse(response, nameof(AddCRMCampaignMembersAsync));
    }


    /// <summary>
    /// Call list upsert is routed to the object service, not the campaign service.
    /// </summary>
    [HttpPost("calllist")]
    [ProducesResponseType(typeof(ObjectResponse<bool>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> UpsertCRMCallListAsync(
        [FromBody] [Required] UpsertCRMCallListRequest request,
        CancellationToken cancellationToken = default)
    {
        // Every action from here on depends on the object service, so its absence disables all six
        // of them at once.
        var crmService = await _crmObjectServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMObjectService)),
                nameof(UpsertCRMCallListAsync));

        var callctx = ConfigureCallContext(_requestData, cancellationToken);

        var response = await crmService.UpsertCRMCallListAsync(request, callctx)
            .ConfigureAwait(false);

        return FormatResponse(response, nameof(UpsertCRMCallListAsync));
    }


    /// <summary>
    /// The route and the service call create an account, while the action name
    /// ProcessCRMOAccountAsync is what appears as the label in the formatted response.
    /// </summary>
    [HttpPost("account")]
    [ProducesResponseType(typeof(ObjectResponse<bool>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> ProcessCRMOAccountAsync(
        [FromBody] [Required] CreateCRMAccountRequest request,
        CancellationToken cancellationToken = default)
    {
        var crmService = await _crmObjectServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMObjectService)),
                nameof(ProcessCRMOAccountAsync));

        var callctx = ConfigureCallContext(_requestData, cancellationToken);

        var response = await crmService.CreateCRMAccountAsync(request, callctx)
            .ConfigureAwait(false);

        return FormatResponse(response, nameof(ProcessCRMOAccountAsync));
    }


    /// <summary>
    /// The label passed to the formatter is the action name CreatCRMOpportunityAsync, spelled as
    /// declared, not the service method name.
    /// </summary>
    [HttpPost("opportunity")]
    [ProducesResponseType(typeof(ObjectResponse<bool>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> CreatCRMOpportunityAsync(
        [FromBody] [Required] CreateCRMOpportunityRequest request,
        CancellationToken cancellationToken = default)
    {
        var crmService = await _crmObjectServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMObjectService)),
                nameof(CreatCRMOpportunityAsync));

        var callctx = ConfigureCallContext(_requestData, cancellationToken);

        var response = await crmService.CreateCRMOpportunityAsync(request, callctx)
                                            .ConfigureAwait(false);

        return FormatResponse(response, nameof(CreatCRMOpportunityAsync));
    }


    /// <summary>
    /// Both POST and PUT on this route reach the same action, so either verb adds the contact roles
    /// with identical behaviour.
    /// </summary>
    [HttpPost("opportunity/contactroles")]
    [HttpPut("opportunity/contactroles")]
    [ProducesResponseType(typeof(ObjectResponse<bool>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> AddCRMOpportunityContactRolesAsync(
        [FromBody] [Required] AddCRMOpportunityContactRolesRequest request,
        CancellationToken cancellationToken = default)
    {
        // Contact roles are sent to the object service in one call; this action does not check
        // that the opportunity or contacts exist.
        var crmService = await _crmObjectServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMObjectService)),
                nameof(AddCRMOpportunityContactRolesAsync));

        var callctx = ConfigureCallContext(_requestData, cancellationToken);

        var response = await crmService.AddCRMOpportunityContactRolesAsync(request, callctx)
            .ConfigureAwait(false);

        return FormatResponse(response, nameof(AddCRMOpportunityContactRolesAsync));
    }

    /// <summary>
    ///     CreateCRMCaseAsync creates case in CRM
    /// </summary>
    /// <param name="request">case details</param>
    /// <param name="cancellationToken">Cancellation Token</param>
    [HttpPost("case")]
    [ProducesResponseType(typeof(ObjectResponse<bool>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> CreateCRMCaseAsync(
        [FromBody] [Required] CreateCRMCaseRequest request,
        CancellationToken cancellationToken = default)
    {
        // Case creation follows the same discover, check, configure and forward sequence as the
        // other object-service actions.
        var crmService = await _crmObjectServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMObjectService)),
                nameof(CreateCRMCaseAsync));

        var callctx = ConfigureCallContext(_requestData, cancellationToken);

        var response = await crmService.CreateCRMCaseAsync(request, callctx)
            .ConfigureAwait(false);

        return FormatResponse(response, nameof(CreateCRMCaseAsync));
    }

    /// <summary>
    ///     CreateCRMTaskAsync creates task for email in CRM
    /// </summary>
    /// <param name="request">email Activity Task Request</param>
    /// <param name="cancellationToken">Cancellation Token</param>
    [HttpPost("task")]
    [ProducesResponseType(typeof(ObjectResponse<bool>), 200)]
    [ProducesResponseType(typeof(ServiceNotAvaliableResponse), 503)]
    public async Task<IActionResult> CreateCRMTaskAsync(
        [FromBody] [Required] CreateCRMTaskRequest request,
        CancellationToken cancellationToken = default)
    {
        // Task creation likewise resolves the object service first; a null result short-circuits
        // before any request data is read.
        var crmService = await _crmObjectServiceDiscovery.GetServiceAsync(cancellationToken).ConfigureAwait(false);

        if (crmService == null)
            return FormatResponse(new ServiceNotAvaliableResponse(nameof(ICRMObjectService)),
                nameof(CreateCRMTaskAsync));

        var callctx = ConfigureCallContext(_requestData, cancellationToken);

        var response = await crmService.CreateCRMTaskAsync(request, callctx)
            .ConfigureAwait(false);

        // The response is wrapped with the CreateCRMTaskAsync label, matching the action name.
        return FormatResponse(response, nameof(CreateCRMTaskAsync));
    }
}
