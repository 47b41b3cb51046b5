/*
 * Resolves an IActivityService through the DiscoverableService base; both ServiceName and the
 * lookup use the constant name from a private SalesforceContract.
 */
using Microsoft.Extensions.Configuration;
using ServiceRegister;
using CYVITIX.Service.Base.Services.Discovery;

namespace CYVITIX.Salesforce.Contract.Services;

[SingletonService(false)]
public class DiscoverableActivityService : DiscoverableService<IActivityService>
{
    private readonly SalesforceContract _contract = new SalesforceContract();
    
    public DiscoverableActivityService(IServiceProvider services, IConfiguration configuration) : base(services, configuration)
    {   
    }

    public override string ServiceName => _contract.ServiceName;

    /// <summary>
    /// With no token passed, the default is CancellationToken.None and the lookup cannot be
    /// cancelled.
    /// </summary>
    public override Task<IActivityService> GetServiceAsync(CancellationToken cancellationToken = new CancellationToken()) =>
        base.GetServiceAsync(_contract.ServiceName, cancellationToken);
}
