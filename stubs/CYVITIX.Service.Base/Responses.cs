// Stand-in of the maker's service framework: the bases of the gRPC responses and the REST response bodies.
namespace CYVITIX.Service.Base.Models.Responses;

/// <summary>
///     A gRPC response; each response declares Error as its protobuf field 1.
/// </summary>
public abstract class GrpcResponse
{
    public abstract GrpcError? Error { get; set; }
}

public abstract class GrpcDataResponse<T> : GrpcResponse
{
    public abstract T Data { get; set; }
}

public abstract class GrpcListResponse<T> : GrpcResponse
{
    public abstract T[] Data { get; set; }
}

public abstract class GrpcPagedListResponse<T> : GrpcListResponse<T>
{
    public abstract PaginationData Pagination { get; set; }
}

/// <summary>
///     REST body of one value: {"data": …}.
/// </summary>
public class ObjectResponse<T>
{
    public ObjectResponse(T data)
    {
        Data = data;
    }

    public T Data { get; }
}

/// <summary>
///     REST body of a list: {"data": [...]}.
/// </summary>
public class ListResponse<T>
{
    public ListResponse(T[] data)
    {
        Data = data;
    }

    public T[] Data { get; }
}

/// <summary>
///     REST body when a service cannot be found.
/// </summary>
public class ServiceNotAvaliableResponse
{
    public ServiceNotAvaliableResponse(string serviceName)
    {
        ServiceName = serviceName;
        Message = $"Service {serviceName} is not available.";
    }

    public string ServiceName { get; }

    public string Message { get; }
}
