// Stand-in of the Salesforce back-end service: answers each call from what earlier calls stored in memory.
using CYVITIX.Salesforce.Contract.Models.Accounts;
using CYVITIX.Salesforce.Contract.Models.Activities;
using CYVITIX.Salesforce.Contract.Models.CRM;
using CYVITIX.Salesforce.Contract.Models.CRM.Campaign;
using CYVITIX.Salesforce.Contract.Models.CRM.Contact;
using CYVITIX.Salesforce.Contract.Models.CRM.Objects;
using CYVITIX.Salesforce.Contract.Services;
using CYVITIX.Service.Base.Models;
using ProtoBuf.Grpc;

namespace CYVITIX.Salesforce.StandIn;

public class SalesforceStandIn : ICRMContactService, ICRMCampaignService, ICRMObjectService, IAccountService,
    IActivityService
{
    private readonly object _gate = new();
    private readonly Dictionary<string, SalesforceContact> _contacts = new();
    private readonly Dictionary<string, SalesforceLead> _leads = new();
    private readonly Dictionary<string, SalesforceCampaign> _campaigns = new();
    private readonly Dictionary<string, List<SalesforceCampaignFile>> _campaignFiles = new();
    private readonly Dictionary<string, HashSet<string>> _campaignMembers = new();
    private readonly Dictionary<string, UpsertCRMCallListRequest> _callLists = new();
    private readonly Dictionary<string, SalesforceAccount> _crmAccounts = new();
    private readonly Dictionary<string, SalesforceOpportunity> _opportunities = new();
    private readonly Dictionary<string, HashSet<string>> _contactRoles = new();
    private readonly Dictionary<string, SalesforceCase> _cases = new();
    private readonly Dictionary<string, SalesforceTask> _tasks = new();
    private readonly Dictionary<string, AccountData> _accounts = new();
    private readonly Dictionary<string, RocketPhoneCallRequest> _calls = new();
    private readonly Dictionary<string, CreateEmailActivityRequest> _emails = new();
    private readonly Dictionary<string, CreateActivityAttachmentRequest> _attachments = new();

    public Task<CreateCRMContactsResponse> CreateCRMContactsAsync(CreateCRMContactsRequest request,
        CallContext context = default) =>
        Task.FromResult(new CreateCRMContactsResponse(StoreAll(_contacts, request.Contacts, c => c.Id, (c, id) => c.Id = id)));

    public Task<CreateCRMLeadResponse> CreateCRMLeadsAsync(CreateCRMLeadRequest request, CallContext context = default) =>
        Task.FromResult(new CreateCRMLeadResponse(StoreAll(_leads, request.Leads, l => l.Id, (l, id) => l.Id = id)));

    public Task<CreateCRMCampaignResponse> CreateCRMCampaignAsync(CreateCRMCampaignRequest request,
        CallContext context = default)
    {
        StoreAll(_campaigns, request.Campaigns, c => c.Id, (c, id) => c.Id = id);
        return Task.FromResult(new CreateCRMCampaignResponse(true));
    }

    public Task<UpdateCRMCampaignResponse> UpdateCRMCampaignAsync(UpdateCRMCampaignRequest request,
        CallContext context = default)
    {
        var campaigns = request.Campaigns ?? [];
        lock (_gate)
        {
            var unknown = campaigns.FirstOrDefault(c => !Holds(_campaigns, c.Id));
            if (unknown != null)
                return Task.FromResult(new UpdateCRMCampaignResponse(NotFound("Campaign", unknown.Id)));
            foreach (var campaign in campaigns)
                _campaigns[campaign.Id] = campaign;
        }

        return Task.FromResult(new UpdateCRMCampaignResponse(true));
    }

    public Task<AddCRMCampaignFileResponse> AddCRMCampaignFilesAsync(AddCRMCampaignFileRequest request,
        CallContext context = default)
    {
        var infos = request.CampaignFiles ?? [];
        lock (_gate)
        {
            var unknown = infos.FirstOrDefault(i => !Holds(_campaigns, i.CampaignId));
            if (unknown != null)
                return Task.FromResult(new AddCRMCampaignFileResponse(NotFound("Campaign", unknown.CampaignId)));
            foreach (var info in infos)
                Entry(_campaignFiles, info.CampaignId).AddRange(info.Files ?? []);
        }

        return Task.FromResult(new AddCRMCampaignFileResponse(true));
    }

    public Task<AddCRMCampaignMembersResponse> AddCRMCampaignMembersAsync(AddCRMCampaignMembersRequest request,
        CallContext context = default)
    {
        var members = request.CampaignMembers ?? [];
        lock (_gate)
        {
            var unknown = members.FirstOrDefault(m => !Holds(_campaigns, m.CampaignId));
            if (unknown != null)
                return Task.FromResult(new AddCRMCampaignMembersResponse(NotFound("Campaign", unknown.CampaignId)));
            var added = members.Select(m => new CampaignMemberInfo
            {
                CampaignId = m.CampaignId,
                ContactIds = (m.ContactIds ?? []).Where(Entry(_campaignMembers, m.CampaignId).Add).ToArray()
            }).ToArray();
            return Task.FromResult(new AddCRMCampaignMembersResponse(added));
        }
    }

    public Task<UpsertCRMCallListResponse> UpsertCRMCallListAsync(UpsertCRMCallListRequest request,
        CallContext context = default)
    {
        StoreAll(_callLists, [request], l => l.Id, (l, id) => l.Id = id);
        return Task.FromResult(new UpsertCRMCallListResponse(true));
    }

    public Task<CreateCRMAccountResponse> CreateCRMAccountAsync(CreateCRMAccountRequest request,
        CallContext context = default)
    {
        StoreAll(_crmAccounts, request.Accounts, a => a.Id, (a, id) => a.Id = id);
        return Task.FromResult(new CreateCRMAccountResponse(true));
    }

    public Task<CreateCRMOpportunityResponse> CreateCRMOpportunityAsync(CreateCRMOpportunityRequest request,
        CallContext context = default)
    {
        StoreAll(_opportunities, request.Opportunities, o => o.Id, (o, id) => o.Id = id);
        return Task.FromResult(new CreateCRMOpportunityResponse(true));
    }

    public Task<AddCRMOpportunityContactRolesResponse> AddCRMOpportunityContactRolesAsync(
        AddCRMOpportunityContactRolesRequest request, CallContext context = default)
    {
        var roles = request.OpportunityContactRoles ?? [];
        lock (_gate)
        {
            var unknown = roles.FirstOrDefault(r => !Holds(_opportunities, r.OpportunityId));
            if (unknown != null)
                return Task.FromResult(
                    new AddCRMOpportunityContactRolesResponse(NotFound("Opportunity", unknown.OpportunityId)));
            foreach (var role in roles)
                Entry(_contactRoles, role.OpportunityId).UnionWith(role.ContactIds ?? []);
        }

        return Task.FromResult(new AddCRMOpportunityContactRolesResponse(true));
    }

    public Task<CreateCRMCaseResponse> CreateCRMCaseAsync(CreateCRMCaseRequest request, CallContext context = default)
    {
        StoreAll(_cases, request.Cases, c => c.Id, (c, id) => c.Id = id);
        return Task.FromResult(new CreateCRMCaseResponse(true));
    }

    public Task<CreateCRMTaskResponse> CreateCRMTaskAsync(CreateCRMTaskRequest request, CallContext context = default) =>
        Task.FromResult(new CreateCRMTaskResponse(StoreAll(_tasks, request.Tasks, t => t.Id, (t, id) => t.Id = id)));

    public Task<CreateAccountResponse> CreateAccountAsync(CreateAccountRequest request, CallContext context = default)
    {
        lock (_gate)
        {
            var account = ToAccountData(request, NewId());
            _accounts[account.RemoteId] = account;
            return Task.FromResult(new CreateAccountResponse(account.RemoteId));
        }
    }

    public Task<GetAccountResponse> GetAccountAsync(GetAccountRequest request, CallContext context = default)
    {
        lock (_gate)
        {
            return Task.FromResult(_accounts.TryGetValue(request.RemoteId ?? "", out var account)
                ? new GetAccountResponse(account)
                : new GetAccountResponse(NotFound("Account", request.RemoteId)));
        }
    }

    public Task<DeleteAccountResponse> DeleteAccountAsync(DeleteAccountRequest request, CallContext context = default)
    {
        lock (_gate)
        {
            return Task.FromResult(new DeleteAccountResponse(_accounts.Remove(request.RemoteId ?? "")));
        }
    }

    public Task<CreateAccountResponse> UpdateAccountAsync(CreateAccountRequest request, CallContext context = default)
    {
        lock (_gate)
        {
            if (!Holds(_accounts, request.RemoteId))
                return Task.FromResult(new CreateAccountResponse(NotFound("Account", request.RemoteId)));
            _accounts[request.RemoteId] = ToAccountData(request, request.RemoteId);
            return Task.FromResult(new CreateAccountResponse(request.RemoteId));
        }
    }

    public Task<ListAccountsResponse> ListAccountsAsync(ListAccountsRequest request, CallContext context = default)
    {
        var paging = request.PagedData ?? new();
        lock (_gate)
        {
            var page = _accounts.Values.Skip((paging.PageNumber - 1) * paging.PageSize).Take(paging.PageSize).ToArray();
            return Task.FromResult(new ListAccountsResponse(page, new PaginationData
            {
                PageNumber = paging.PageNumber, PageSize = paging.PageSize, TotalCount = _accounts.Count
            }));
        }
    }

    public Task<RocketPhoneCallResponse> CreateRocketPhoneCallAsync(RocketPhoneCallRequest request,
        CallContext context = default)
    {
        lock (_gate)
        {
            request.RemoteId = NewId();
            _calls[request.RemoteId] = request;
            return Task.FromResult(new RocketPhoneCallResponse(request.RemoteId));
        }
    }

    public Task<RocketPhoneCallResponse> UpdateRocketPhoneCallAsync(RocketPhoneCallRequest request,
        CallContext context)
    {
        lock (_gate)
        {
            if (!Holds(_calls, request.RemoteId))
                return Task.FromResult(new RocketPhoneCallResponse(NotFound("Call", request.RemoteId)));
            _calls[request.RemoteId] = request;
            return Task.FromResult(new RocketPhoneCallResponse(request.RemoteId));
        }
    }

    public Task<CreateEmailActivityResponse> CreateEmailActivityAsync(CreateEmailActivityRequest request,
        CallContext context = default)
    {
        lock (_gate)
        {
            var id = NewId();
            _emails[id] = request;
            return Task.FromResult(new CreateEmailActivityResponse(id));
        }
    }

    public Task<CreateActivityAttachmentResponse> CreateActivityAttachmentAsync(CreateActivityAttachmentRequest request,
        CallContext context = default)
    {
        lock (_gate)
        {
            if (!Holds(_calls, request.RemoteId) && !Holds(_emails, request.RemoteId))
                return Task.FromResult(new CreateActivityAttachmentResponse(NotFound("Activity", request.RemoteId)));
            var id = NewId();
            _attachments[id] = request;
            return Task.FromResult(new CreateActivityAttachmentResponse(id));
        }
    }

    /// <summary>
    ///     Stores each item under its Id, or under a new one where Id is empty, and reports each one.
    /// </summary>
    private OperationResult[] StoreAll<T>(Dictionary<string, T> store, T[]? items, Func<T, string?> getId,
        Action<T, string> setId)
    {
        lock (_gate)
        {
            return (items ?? []).Select(item =>
            {
                var id = getId(item);
                if (string.IsNullOrEmpty(id))
                    setId(item, id = NewId());
                store[id] = item;
                return new OperationResult { Id = id, Status = "Created" };
            }).ToArray();
        }
    }

    private static bool Holds<T>(Dictionary<string, T> store, string? id) => id != null && store.ContainsKey(id);

    private static TValue Entry<TValue>(Dictionary<string, TValue> store, string id) where TValue : new()
    {
        if (!store.TryGetValue(id, out var value))
            store[id] = value = new TValue();
        return value;
    }

    private static string NewId() => Guid.NewGuid().ToString("N");

    private static GrpcError NotFound(string kind, string? id) => new(404, $"{kind} {id} not found.");

    private static AccountData ToAccountData(CreateAccountRequest request, string remoteId) => new()
    {
        RemoteId = remoteId,
        Name = request.Name,
        Phone = request.Phone,
        AddressInformation = request.AddressInformation,
        WebSite = request.Website,
        Industry = request.Industry,
        RemoteOwnerId = request.RemoteOwnerId
    };
}
