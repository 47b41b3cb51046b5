#region

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text.Json.Serialization;

#endregion

namespace CYVITIX.Salesforce.Contract.Enums;

/// <summary>
///     ActivityStatus enum defines the possible statuses of an activity.
/// </summary>
[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
[System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
public enum ActivityStatus
{
	Created,
    InProgress,
    NoAnswer,
    Queued,
    Paused,
    Ringing,
    Canceled,
    Completed,
    Busy,
    Failed,
    Initiated,
    Voicemail,
    Diverted
}
