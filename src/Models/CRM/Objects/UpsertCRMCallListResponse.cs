/*
 * Call list response carrying one boolean or an error; built from an error, Data stays false, and
 * built from a flag, Error stays null, so Error decides success.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Objects
{
    [DataContract]
    public class UpsertCRMCallListResponse : GrpcDataResponse<bool>
    {
        public UpsertCRMCallListResponse(GrpcError? error)
        {
            Error = error;
        }

        public UpsertCRMCallListResponse(bool isSuccess)
        {
            Data = isSuccess;
        }

        protected UpsertCRMCallListResponse() { }

        /// <summary>
        /// System.Text.Json skips Error, while the data contract keeps it at order 1.
        /// </summary>
        [JsonIgnore]
        [DataMember(Order = 1)]
        public override GrpcError? Error { get; set; }

        [DataMember(Order = 2)]
        public override bool Data { get; set; }
    }
}
