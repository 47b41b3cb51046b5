/*
 * Returns the outcome of attaching a file. Each public constructor sets either Error or RemoteId
 * but never both, so a caller can test Error for null to choose the branch.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.Activities
{
    [DataContract]
    public class CreateActivityAttachmentResponse : GrpcResponse
    {
        public CreateActivityAttachmentResponse(
            GrpcError error)
        {
            Error = error;
        }

        public CreateActivityAttachmentResponse(
            string id)
        {
            RemoteId = id;
        }

        /// <summary>
        /// Leaves both Error and RemoteId null.
        /// </summary>
        protected CreateActivityAttachmentResponse()
        {}

        /// <summary>
        /// JSON output skips the error; only the gRPC message carries it.
        /// </summary>
        [DataMember(Order = 1)]
        [JsonIgnore]
        public override GrpcError? Error { get; set; }

        [DataMember(Order = 2)]
        public string? RemoteId { get; set; }
    }
}
