#region

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text.Json.Serialization;

#endregion

namespace CYVITIX.Salesforce.Contract.Enums;

/// <summary>
///     CallType is an enum that defines the types of phone calls.
/// </summary>
[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
[System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]

public enum CallType
{
    IncomingCall,

    OutgoingCall
}
