/*
 * Request to write custom field values onto one remote record of a given object type, with an
 * optional user id. The public constructor takes every member, with userId defaulting to null; the
 * protected one sets RemoteId to empty and CustomFields to an empty dictionary, leaving UserId
 * null and ObjectType at its default.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.CustomFields
{
    [DataContract]
    public class UpdateCustomFieldsRequest
    {
        public UpdateCustomFieldsRequest(string remoteId, CRMObjectType objectType, Dictionary<string,string> customFields, string? userId = null)
        {
            RemoteId = remoteId;
            ObjectType = objectType;
            CustomFields = customFields;
            UserId = userId;
           
           
        }

        protected UpdateCustomFieldsRequest()
        {
            RemoteId = string.Empty;
            CustomFields = new Dictionary<string,string>();
            
        }

        [DataMember(Order = 1)]
        public string RemoteId { get; set; }

        [DataMember(Order = 2)]
        public string? UserId { get; set; }
        [DataMember(Order = 3)]
        public CRMObjectType ObjectType { get; set; }

        /// <summary>
        /// Each entry pairs a string key with a string value; an empty dictionary carries no
        /// values.
        /// </summary>
        [DataMember(Order = 4)]
        public Dictionary<string,string> CustomFields { get; set; }
    }
}
