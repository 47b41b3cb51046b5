/*
 * Response for a batch contact creation, holding one OperationResult per contact or an error. The
 * error and protected constructors set Data to an empty array, so it is only null if a caller
 * passes null to the array constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Contact
{
    [DataContract]
    public class CreateCRMContactsResponse : GrpcListResponse<OperationResult>
    {
        public CreateCRMContactsResponse(GrpcError? error)
        {
            Error = error;
            Data = Array.Empty<OperationResult>();
        }

        public CreateCRMContactsResponse(OperationResult[] operationResult)
        {
            Data = operationResult;
        }

        protected CreateCRMContactsResponse()
        {
            Data = Array.Empty<OperationResult>();
        }

        /// <summary>
        /// This is the System.Text.Json attribute, so that serializer skips Error while the data
        /// contract still includes it at order 1.
        /// </summary>
        [JsonIgnore]
        [DataMember(Order = 1)]
        public override GrpcError? Error { get; set; }

        [DataMember(Order = 2)]
        public override OperationResult[] Data { get; set; }
    }
}
