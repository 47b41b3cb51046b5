// Stand-in of the maker's service framework: the base of the REST controllers, turning gRPC responses into HTTP answers.
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using CYVITIX.Service.Base.Services.Context;
using Grpc.Core;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using ProtoBuf.Grpc;

namespace CYVITIX.Service.Base.Controllers;

[ApiController]
public abstract class ApiController : ControllerBase
{
    protected ApiController(ILogger logger)
    {
        Logger = logger;
    }

    protected ILogger Logger { get; }

    protected CallContext ConfigureCallContext(IRequestData requestData, CancellationToken cancellationToken) =>
        new(new CallOptions(cancellationToken: cancellationToken));

    protected IActionResult FormatResponse(ServiceNotAvaliableResponse response, string methodName)
    {
        Logger.LogWarning("{Method}: {Message}", methodName, response.Message);
        return StatusCode(StatusCodes.Status503ServiceUnavailable, response);
    }

    protected IActionResult FormatResponse<T>(GrpcDataResponse<T> response, string methodName) =>
        response.Error == null ? Ok(new ObjectResponse<T>(response.Data)) : FormatError(response.Error, methodName);

    protected IActionResult FormatResponse(GrpcResponse response, string methodName) =>
        response.Error == null ? Ok(response) : FormatError(response.Error, methodName);

    protected IActionResult FormatListResponse<T>(GrpcListResponse<T> response, string methodName) =>
        response.Error == null ? Ok(new ListResponse<T>(response.Data)) : FormatError(response.Error, methodName);

    private ObjectResult FormatError(GrpcError error, string methodName)
    {
        Logger.LogWarning("{Method}: {Status} {Message}", methodName, error.StatusCode, error.Message);
        return StatusCode(error.StatusCode, error);
    }
}
