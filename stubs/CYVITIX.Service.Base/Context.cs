// Stand-in of the maker's service framework: the data of the REST request that a controller hands on to a gRPC call.
namespace CYVITIX.Service.Base.Services.Context;

public interface IRequestData
{
}

/// <summary>
///     The plain request data that a host registers for each request.
/// </summary>
public class RequestData : IRequestData
{
}
