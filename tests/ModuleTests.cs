/*
 * Loads only SalesforceModule into an empty container and checks which discoverable client each
 * service contract resolves to.
 */
using CYVITIX.Salesforce.Contract;
using CYVITIX.Salesforce.Contract.Services;
using CYVITIX.Service.Base.Services.Discovery;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ServiceRegister;
using Xunit;

namespace CYVITIX.Salesforce.Contract.Tests;

public class ModuleTests
{
    [Fact]
    public async Task LoadedModuleRegistersEachDiscoverableClient()
    {
        // The discoverable clients take IConfiguration, so an empty one is registered; with no
        // Discovery address, the account client gives null instead of a channel.
        var provider = new ServiceCollection()
            .AddSingleton<IConfiguration>(new ConfigurationBuilder().Build())
            .AddModule<SalesforceModule>()
            .BuildServiceProvider();

        Assert.IsType<DiscoverableCRMContactService>(provider.GetRequiredService<IDiscoverableService<ICRMContactService>>());
        Assert.IsType<DiscoverableCRMCampaignService>(provider.GetRequiredService<IDiscoverableService<ICRMCampaignService>>());
        Assert.IsType<DiscoverableCrmObjectService>(provider.GetRequiredService<IDiscoverableService<ICRMObjectService>>());
        Assert.IsType<DiscoverableActivityService>(provider.GetRequiredService<IDiscoverableService<IActivityService>>());
        var accounts = provider.GetRequiredService<IDiscoverableService<IAccountService>>();
        Assert.IsType<DiscoverableAccountService>(accounts);
        Assert.Null(await accounts.GetServiceAsync());
    }
}
