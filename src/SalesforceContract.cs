/*
 * Supplies discovery details: a fixed service name, the assembly version, and a settable key and
 * endpoints.
 */
using CYVITIX.Service.Base.Models.Discovery;

namespace CYVITIX.Salesforce.Contract;

public class SalesforceContract : IServiceContract
{
    public string ServiceName => "CYVITIX.Salesforce";
    /// <summary>
    /// Computed once per instance; if the assembly has no version, interpolation gives an empty
    /// string.
    /// </summary>
    public string ServiceVersion { get; } = $"{typeof(SalesforceContract).Assembly.GetName().Version}";
    public string SecurityKey { get; set; } = string.Empty;
    public string ServiceUrl { get; set; } = "https://localhost:5060";
    public string GatewayUrl { get; set; } = "https://localhost:8080";
}
