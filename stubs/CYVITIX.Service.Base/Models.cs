// Stand-in of the maker's service framework: the shared models that the contract's requests and responses build on.
using System.Runtime.Serialization;

namespace CYVITIX.Service.Base.Models
{
    /// <summary>
    ///     An error that a service sends back in its response instead of throwing; StatusCode is an HTTP status.
    /// </summary>
    [DataContract]
    public class GrpcError
    {
        public GrpcError(int statusCode, string message)
        {
            StatusCode = statusCode;
            Message = message;
        }

        protected GrpcError()
        {
            Message = string.Empty;
        }

        [DataMember(Order = 1)]
        public int StatusCode { get; set; }

        [DataMember(Order = 2)]
        public string Message { get; set; }
    }

    [DataContract]
    public class PaginationData
    {
        [DataMember(Order = 1)]
        public int PageNumber { get; set; }

        [DataMember(Order = 2)]
        public int PageSize { get; set; }

        [DataMember(Order = 3)]
        public int TotalCount { get; set; }
    }
}

namespace CYVITIX.Service.Base.Models.Request
{
    /// <summary>
    ///     The page asked for: PageNumber counts from 1.
    /// </summary>
    [DataContract]
    public class GrpcPagedRequest
    {
        [DataMember(Order = 1)]
        public int PageNumber { get; set; }

        [DataMember(Order = 2)]
        public int PageSize { get; set; }
    }
}

namespace CYVITIX.Service.Base.Models.Discovery
{
    /// <summary>
    ///     Describes a service that can be found by its name.
    /// </summary>
    public interface IServiceContract
    {
    }
}
