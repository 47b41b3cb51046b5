// Stand-in of the maker's service framework: finds a service by its name and hands back a code-first gRPC client for it.
using Grpc.Net.Client;
using Microsoft.Extensions.Configuration;
using ProtoBuf.Grpc.Client;

namespace CYVITIX.Service.Base.Services.Discovery;

public interface IDiscoverableService<T> where T : class
{
    /// <summary>
    ///     Gives a client of the service, or null where the service cannot be found.
    /// </summary>
    Task<T> GetServiceAsync(CancellationToken cancellationToken = default);
}

public abstract class DiscoverableService<T> : IDiscoverableService<T> where T : class
{
    private readonly IConfiguration _configuration;
    private T? _service;

    protected DiscoverableService(IServiceProvider services, IConfiguration configuration)
    {
        _configuration = configuration;
    }

    public abstract string ServiceName { get; }

    public abstract Task<T> GetServiceAsync(CancellationToken cancellationToken = default);

    /// <summary>
    ///     Reads the service's address from the setting Discovery:&lt;serviceName&gt;; the channel is made once.
    /// </summary>
    protected Task<T> GetServiceAsync(string serviceName, CancellationToken cancellationToken)
    {
        var address = _configuration[$"Discovery:{serviceName}"];
        if (string.IsNullOrEmpty(address))
            return Task.FromResult<T>(null!);

        _service ??= GrpcChannel.ForAddress(address).CreateGrpcService<T>();
        return Task.FromResult(_service);
    }
}
