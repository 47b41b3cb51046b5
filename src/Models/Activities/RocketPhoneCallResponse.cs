/*
 * Carries the outcome of a call-record request over gRPC, with either an error or the remote ID;
 * each public constructor fills just one of them.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Activities
{
    [DataContract]
    public class RocketPhoneCallResponse : GrpcResponse
    {
        /// <summary>
        /// Leaves both Error and RemoteId null.
        /// </summary>
        protected RocketPhoneCallResponse() { }

        public RocketPhoneCallResponse(GrpcError error)
        {
            Error = error;
        }

        public RocketPhoneCallResponse(string id)
        {
            RemoteId = id;
        }

        /// <summary>
        /// Error is data-contract member 1 but is left out of System.Text.Json output.
        /// </summary>
        [JsonIgnore]
        [DataMember(Order = 1)]
        public override GrpcError Error { get; set; }
        [DataMember(Order = 2)]
        public string RemoteId { get; set; }
    }
}
