/*
 * Returns one page of accounts with its pagination details, or an error. The error and
 * parameterless constructors fill Data with an empty array and Pagination with a fresh
 * PaginationData, so callers can iterate without null checks. Callers must still inspect Error to
 * tell a failure from an empty page.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Accounts
{
    [DataContract]
    public class ListAccountsResponse : GrpcPagedListResponse<AccountData>
    {
        /// <summary>
        /// Stores both arguments as given, without copying or checking them.
        /// </summary>
        public ListAccountsResponse(
            AccountData[] data,
            PaginationData paginationData)
        {
            Data = data;
            Pagination = paginationData;
        }

        /// <summary>
        /// Besides setting Error, fills Data with an empty list and Pagination with a fresh object,
        /// so a failed call looks like an empty page with an error attached.
        /// </summary>
        public ListAccountsResponse(
            GrpcError error)
        {
            Error = error;
            Data = Array.Empty<AccountData>();
            Pagination = new PaginationData();
        }

        protected ListAccountsResponse()
        {
            Data = Array.Empty<AccountData>();
            Pagination = new PaginationData();
        }

        /// <summary>
        /// Omitted from JSON; only the gRPC message carries the error.
        /// </summary>
        [DataMember(Order = 1)]
        [JsonIgnore]
        public override GrpcError? Error { get; set; }

        [DataMember(Order = 2)]
        public override AccountData[]? Data { get; set; }

        [DataMember(Order = 3)]
        public override PaginationData Pagination { get; set; }
    }
}
