using CYVITIX.Service.Base.Services.Discovery;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ServiceRegister;
using Xunit;

namespace CYVITIX.Salesforce.Contract.Tests;

/// <summary>
///     Starts the stand-in of the Salesforce service on a free loopback port.
/// </summary>
public sealed class StandInFixture : IAsyncLifetime
{
    private WebApplication _app = null!;

    public string Address => _app.Urls.Single();

    public async Task InitializeAsync()
    {
        _app = StandIn.Program.Build(["--urls", "http://127.0.0.1:0"]);
        await _app.StartAsync();
    }

    public async Task DisposeAsync() => await _app.DisposeAsync();

    /// <summary>
    ///     A client of T as a platform service gets it: through the discoverable client that SalesforceModule registers.
    /// </summary>
    public Task<T> Client<T>() where T : class =>
        new ServiceCollection()
            .AddSingleton<IConfiguration>(new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string?> { ["Discovery:CYVITIX.Salesforce"] = Address })
                .Build())
            .AddModule<SalesforceModule>()
            .BuildServiceProvider()
            .GetRequiredService<IDiscoverableService<T>>()
            .GetServiceAsync();
}
