/*
 * Carries the details of one phone call to be recorded as a new CRM activity, including the
 * contact, the owner, the time and optional call metrics. The DataMember Order values serve as
 * protobuf field numbers for gRPC, and the nullable members are the optional call details.
 */
using System;
using System.Runtime.Serialization;
using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.Activities;

[DataContract]
public class CreateCallActivityRequest
{
    /// <summary>
    /// Each Order is the field's wire number. Renumbering or reusing one breaks clients already
    /// built against this contract.
    /// </summary>
    [DataMember(Order = 1)]
    public string RemoteContactId { get; set; }

    [DataMember(Order = 2)]
    public DateTime ActivityDate { get; set; }

    [DataMember(Order = 3)]
    public string Subject { get; set; }

    [DataMember(Order = 4)]
    public string Status { get; set; }

    [DataMember(Order = 5)]
    public string? CallDisposition { get; set; }

    [DataMember(Order = 6)]
    public int? CallDurationInSeconds { get; set; }

    [DataMember(Order = 7)]
    public string? Description { get; set; }

    [DataMember(Order = 8)]
    public string RemoteOwnerId { get; set; }

    [DataMember(Order = 9)]
    public CallType? CallType { get; set; }

    [DataMember(Order = 10)]
    public decimal? CallCost { get; set; }

    [DataMember(Order = 11)]
    public string? RemoteRelatedItemId { get; set; }

    [DataMember(Order = 12)]
    public string? UserId { get; set; }

    /// <summary>
    /// Any new field takes the next unused number, here 16.
    /// </summary>
    [DataMember(Order = 13)] public string? LeadId { get; set; }

    [DataMember(Order = 14)] public string? CallOrigin { get; set; }

    [DataMember(Order = 15)] public string? CallDetailsUrl { get; set; }
}
