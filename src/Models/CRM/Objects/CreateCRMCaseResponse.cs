/*
 * Case creation response reporting a single boolean for the batch or an error, built in the same
 * way as the other boolean responses.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class CreateCRMCaseResponse : GrpcDataResponse<bool>
    {
        /// <summary>
        /// Leaves Data at false, so a false value alone does not show whether the call failed;
        /// Error does.
        /// </summary>
        public CreateCRMCaseResponse(GrpcError? error)
        {
            Error = error;
        }

        public CreateCRMCaseResponse(bool isCreated)
        {
            Data = isCreated;
        }

        protected CreateCRMCaseResponse() { }

        [JsonIgnore]
        [DataMember(Order = 1)]
        public override GrpcError? Error { get; set; }

        [DataMember(Order = 2)]
        public override bool Data { get; set; }
    }
}
