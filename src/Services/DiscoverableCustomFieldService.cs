/*
 * Resolves an ICustomFieldService through the DiscoverableService base, naming every lookup with
 * the constant service name held by a private SalesforceContract.
 */
using Microsoft.Extensions.Configuration;
using ServiceRegister;
using CYVITIX.Service.Base.Services.Discovery;

namespace CYVITIX.Salesforce.Contract.Services;

[SingletonService(false)]
public class DiscoverableCustomFieldService : DiscoverableService<ICustomFieldService>
{
  private readonly SalesforceContract _contract = new SalesforceContract();

  public DiscoverableCustomFieldService(IServiceProvider services, IConfiguration configuration) : base(services, configuration)
  {
  }
  public override string ServiceName => _contract.ServiceName;

  /// <summary>
  /// The default token equals CancellationToken.None, so calls without a token cannot be cancelled.
  /// </summary>
  public override Task<ICustomFieldService> GetServiceAsync(CancellationToken cancellationToken = new CancellationToken()) =>
      base.GetServiceAsync(_contract.ServiceName, cancellationToken);
}
