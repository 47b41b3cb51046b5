/*
 * Paged request for the custom field metadata of one CRM object type for a user. The public
 * constructor sets all three members; the protected one leaves UserId empty and ObjectType at its
 * default enum value but still creates a GrpcPagedRequest so PagedData is not null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Service.Base.Models;
using CYVITIX.Service.Base.Models.Responses;
using Newtonsoft.Json;
using CYVITIX.Service.Base.Models.Request;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.CustomFields
{
    [DataContract]
    public class GetAllCustomFieldMetadataRequest
    {
        [DataMember(Order = 1)]
        public String UserId { get; set; } = String.Empty;        
        public GetAllCustomFieldMetadataRequest(string userId, GrpcPagedRequest pagedData, CRMObjectType objectType)
        {
            UserId = userId;
            PagedData = pagedData;            
            ObjectType = objectType;
        }
        protected GetAllCustomFieldMetadataRequest() 
        {
            PagedData = new GrpcPagedRequest();            
        }

        [DataMember(Order = 2)]
        public GrpcPagedRequest PagedData { get; set; }

        [DataMember(Order = 3)]
        public CRMObjectType ObjectType { get; set; }
    }
}
