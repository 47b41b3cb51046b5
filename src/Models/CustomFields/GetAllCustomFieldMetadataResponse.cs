/*
 * Paged list response for custom field metadata: an array of CustomField plus pagination data, or
 * an error. The error and protected constructors set Data to an empty array and Pagination to a
 * new PaginationData, so neither is null unless a caller passes null to the data constructor.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;

namespace CYVITIX.Salesforce.Contract.Models.CustomFields
{
    [DataContract]
    public class GetAllCustomFieldMetadataResponse : GrpcPagedListResponse<CustomField>
    {
        public GetAllCustomFieldMetadataResponse(GrpcError error)
        {
            Data = new CustomField[0];
            Error = error;
            Pagination = new PaginationData();
        }

        /// <summary>
        /// Does not set Error, so it stays null when the response carries data.
        /// </summary>
        public GetAllCustomFieldMetadataResponse(PaginationData paginationData, CustomField[] data)
        {
            Data = data;
            Pagination = paginationData;
        }

        protected GetAllCustomFieldMetadataResponse()
        {
            Data = new CustomField[0];
            Pagination = new PaginationData();
        }

        [JsonIgnore]
        [DataMember(Order = 1)]
        public override GrpcError Error { get; set; }       
        
        [DataMember(Order = 2)]
        public override CustomField[] Data { get; set; }
        
        [DataMember(Order = 3)]
        public override PaginationData Pagination { get; set; }      
    }
}
