/*
 * Lead creation response holding one OperationResult per lead or an error; Data is set to an empty
 * array on the error path and in the protected constructor.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Contact
{
    [DataContract]
    public class CreateCRMLeadResponse : GrpcListResponse<OperationResult>
    {
        public CreateCRMLeadResponse(GrpcError? error)
        {
            Data = new OperationResult[0];
            Error = error;
        }

        /// <summary>
        /// Stores the given array as is and leaves Error null, which is how a result reads as
        /// success.
        /// </summary>
        public CreateCRMLeadResponse(OperationResult[] operationResult)
        {
            Data = operationResult;
        }

        protected CreateCRMLeadResponse() { Data = new OperationResult[0]; }

        /// <summary>
        /// System.Text.Json leaves Error out of its JSON, but the data contract still carries it at
        /// order 1.
        /// </summary>
        [JsonIgnore]
        [DataMember(Order = 1)]
        public override GrpcError? Error { get; set; }

        [DataMember(Order = 2)]
        public override OperationResult[] Data { get; set; }
    }
}
