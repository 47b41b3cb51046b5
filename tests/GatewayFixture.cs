/*
 * Starts the back-end service first, because its address feeds the discovery setting of the Client
 * host, then builds two hosts of the example program with WebApplicationFactory. Each host's
 * bearer scheme takes its signing key from configuration, so tokens built here from the same key
 * validate on that host. Disposal stops the hosts before the service they call.
 */
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using Xunit;

namespace CYVITIX.Salesforce.Contract.Tests;

/// <summary>
///     The example host, with discovery pointed at the stand-in (Client) or set to nothing (Undiscovered),
///     both sending a bearer token signed with the key set here; Anonymous sends none.
/// </summary>
public sealed class GatewayFixture : IAsyncLifetime
{
    private readonly StandInFixture _standIn = new();
    private readonly List<WebApplicationFactory<Program>> _hosts = [];
    /// <summary>
    /// 32 random bytes give the 256-bit key that HmacSha256 signing needs, new for each fixture.
    /// </summary>
    private readonly byte[] _signingKey = RandomNumberGenerator.GetBytes(32);

    public HttpClient Client { get; private set; } = null!;
    public HttpClient Undiscovered { get; private set; } = null!;
    public HttpClient Anonymous { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        await _standIn.InitializeAsync();
        Client = Host(_standIn.Address);
        // An empty address leaves the Discovery setting without a value, so this host finds no
        // service.
        Undiscovered = Host("");
        Anonymous = _hosts[0].CreateClient();
    }

    public async Task DisposeAsync()
    {
        foreach (var host in _hosts)
            await host.DisposeAsync();
        await _standIn.DisposeAsync();
    }

    private HttpClient Host(string discoveryAddress)
    {
        // The issuer and base64 key set here are what the bearer scheme checks, so they must match
        // the token built below.
        var host = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
            builder.UseSetting("Discovery:CYVITIX.Salesforce", discoveryAddress)
                .UseSetting("Authentication:Schemes:Bearer:SigningKeys:0:Issuer", "dotnet-user-jwts")
                .UseSetting("Authentication:Schemes:Bearer:SigningKeys:0:Value", Convert.ToBase64String(_signingKey)));
        _hosts.Add(host);
        var client = host.CreateClient();
        client.DefaultRequestHeaders.Authorization = new("Bearer", new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
        {
            Issuer = "dotnet-user-jwts",
            Audience = "http://localhost:8080",
            SigningCredentials = new(new SymmetricSecurityKey(_signingKey), SecurityAlgorithms.HmacSha256)
        }));
        return client;
    }

    public static async Task<(int Status, string Body)> Send(HttpClient client, string method, string route, string? json)
    {
        // A null body still goes as empty content typed application/json, so the route sees a
        // missing JSON body rather than an unsupported media type.
        var request = new HttpRequestMessage(new HttpMethod(method), $"api/v1/crm/salesforce/{route}")
        {
            Content = new StringContent(json ?? "", Encoding.UTF8, "application/json")
        };
        var response = await client.SendAsync(request);
        // Non-success statuses are returned, not thrown, so tests can compare status and raw body
        // as one tuple.
        return ((int)response.StatusCode, await response.Content.ReadAsStringAsync());
    }
}
