// Stand-in of the Salesforce back-end service: a gRPC server (plain HTTP/2) for the contracts that the build holds.
using Microsoft.AspNetCore.Server.Kestrel.Core;
using ProtoBuf.Grpc.Server;

namespace CYVITIX.Salesforce.StandIn;

public static class Program
{
    public static void Main(string[] args) => Build(args).Run();

    /// <summary>
    ///     Builds the server; its address comes from the setting Urls (--urls or appsettings.json).
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.WebHost.ConfigureKestrel(kestrel =>
            kestrel.ConfigureEndpointDefaults(endpoint => endpoint.Protocols = HttpProtocols.Http2));
        builder.Services.AddCodeFirstGrpc();
        builder.Services.AddSingleton<SalesforceStandIn>();

        var app = builder.Build();
        app.MapGrpcService<SalesforceStandIn>();
        return app;
    }
}
