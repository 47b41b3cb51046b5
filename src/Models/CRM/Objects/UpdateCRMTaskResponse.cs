/*
 * Task update response returning one OperationResult per task or an error; Data is an empty array
 * on the error path and in the protected constructor, so it can be iterated without a null check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class UpdateCRMTaskResponse : GrpcListResponse<OperationResult>
    {
        public UpdateCRMTaskResponse(GrpcError? error)
        {
            Error = error;
            Data = Array.Empty<OperationResult>();
        }

        /// <summary>
        /// Stores the given array as is and leaves Error null; passing null makes Data null.
        /// </summary>
        public UpdateCRMTaskResponse(OperationResult[] operationResult)
        {
            Data = operationResult;
        }

        protected UpdateCRMTaskResponse()
        {
            Data = Array.Empty<OperationResult>();
        }

        [JsonIgnore]
        [DataMember(Order = 1)]
        public override GrpcError? Error { get; set; }

        [DataMember(Order = 2)]
        public override OperationResult[] Data { get; set; }
    }
}
