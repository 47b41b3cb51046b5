/*
 * Response for adding opportunity contact roles that reports one boolean for the whole batch or an
 * error. The error constructor leaves Data false, so callers read Error to tell a failure from a
 * false result.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class AddCRMOpportunityContactRolesResponse : GrpcDataResponse<bool>
    {
        public AddCRMOpportunityContactRolesResponse(GrpcError? error)
        {
            Error = error;
        }

        public AddCRMOpportunityContactRolesResponse(bool isAdded)
        {
            Data = isAdded;
        }

        protected AddCRMOpportunityContactRolesResponse(){}

        /// <summary>
        /// Ignored by System.Text.Json but still a data member at order 1.
        /// </summary>
        [JsonIgnore]
        [DataMember(Order = 1)]
        public override GrpcError? Error { get; set; }

        [DataMember(Order = 2)]
        public override bool Data { get; set; }
    }
}
