using System.Text;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace CYVITIX.Salesforce.Contract.Tests;

/// <summary>
///     The example host, with discovery pointed at the stand-in (Client) or set to nothing (Undiscovered).
/// </summary>
public sealed class GatewayFixture : IAsyncLifetime
{
    private readonly StandInFixture _standIn = new();
    private readonly List<WebApplicationFactory<Program>> _hosts = [];

    public HttpClient Client { get; private set; } = null!;
    public HttpClient Undiscovered { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        await _standIn.InitializeAsync();
        Client = Host(_standIn.Address);
        Undiscovered = Host("");
    }

    public async Task DisposeAsync()
    {
        foreach (var host in _hosts)
            await host.DisposeAsync();
        await _standIn.DisposeAsync();
    }

    private HttpClient Host(string discoveryAddress)
    {
        var host = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
            builder.UseSetting("Discovery:CYVITIX.Salesforce", discoveryAddress));
        _hosts.Add(host);
        return host.CreateClient();
    }

    public static async Task<(int Status, string Body)> Send(HttpClient client, string method, string route, string? json)
    {
        var request = new HttpRequestMessage(new HttpMethod(method), $"api/v1/crm/salesforce/{route}")
        {
            Content = new StringContent(json ?? "", Encoding.UTF8, "application/json")
        };
        var response = await client.SendAsync(request);
        return ((int)response.StatusCode, await response.Content.ReadAsStringAsync());
    }
}
