/*
 * Asks for one page of accounts. The paging values live in the shared GrpcPagedRequest, and the
 * acting user is optional.
 */
using System.Runtime.Serialization;

using CYVITIX.Service.Base.Models.Request;

namespace CYVITIX.Salesforce.Contract.Models.Accounts
{
    [DataContract]
    public class ListAccountsRequest
    {
        public ListAccountsRequest(
            GrpcPagedRequest pagedData)
        {
            PagedData = pagedData;
        }

        /// <summary>
        /// Starts with a fresh GrpcPagedRequest so that PagedData is not null even before
        /// deserialization fills it.
        /// </summary>
        protected ListAccountsRequest()
        {
            PagedData = new GrpcPagedRequest();
        }

        [DataMember(Order = 1)]
        public GrpcPagedRequest PagedData { get; set; }

        [DataMember(Order = 2)]
        public string? UserId { get; set; }
    }
}
