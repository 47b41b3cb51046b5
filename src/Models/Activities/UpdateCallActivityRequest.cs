/*
 * Carries changes to an existing call activity, which RemoteId identifies. Every other member is
 * nullable and optional on the wire. This message also carries emotion and sentiment data, which
 * the create request does not. The field numbers are numbered independently of the create request,
 * so the two messages are not wire-compatible.
 */
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using CYVITIX.Salesforce.Contract.Enums;
using CYVITIX.Service.Base.Models;

namespace CYVITIX.Salesforce.Contract.Models.Activities;

[DataContract]
public class UpdateCallActivityRequest
{
    /// <summary>
    /// Sent over gRPC but left out of JSON. It defaults to an empty string, so it is never null
    /// unless a caller assigns null.
    /// </summary>
    [JsonIgnore]
    [DataMember(Order = 1)]
    public string RemoteId { get; set; } = string.Empty;

    [DataMember(Order = 2)]
    public string? RemoteContactId { get; set; }

    [DataMember(Order = 3)]
    public DateTime? ActivityDate { get; set; }

    [DataMember(Order = 4)]
    public string? Subject { get; set; }

    [DataMember(Order = 5)]
    public string? Status { get; set; }

    [DataMember(Order = 6)]
    public int? CallDurationInSeconds { get; set; }

    [DataMember(Order = 7)]
    public string? Description { get; set; }

    [DataMember(Order = 8)]
    public string? RemoteOwnerId { get; set; }

    [DataMember(Order = 9)]
    public CallType? CallType { get; set; }

    [DataMember(Order = 10)]
    public decimal? CallCost { get; set; }

    /// <summary>
    /// The numbering differs from the create request. CallDisposition is field 11 here but field 5
    /// there, so moving a field between the two classes also needs its own Order.
    /// </summary>
    [DataMember(Order = 11)]
    public string? CallDisposition { get; set; }

    [DataMember(Order = 12)]
    public string? RemoteRelatedItemId { get; set; }

    /// <summary>
    /// Emotion and sentiment exist only on updates, which suits values that are known only after
    /// the call has ended.
    /// </summary>
    [DataMember(Order = 13)]
    public CallEmotionData? CallEmotions { get; set; }

    [DataMember(Order = 14)]
    public string? CallSentiment { get; set; }

    [DataMember(Order = 15)]
    public string? UserId { get; set; }

    [DataMember(Order = 16)]
    public string? LeadId { get; set; }

    [DataMember(Order = 17)]
    public string? CallOrigin { get; set; }

    [DataMember(Order = 18)]
    public string? CallDetailsUrl { get; set; }
}
