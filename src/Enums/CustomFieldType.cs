#region

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text.Json.Serialization;

#endregion

namespace CYVITIX.Salesforce.Contract.Enums;

/// <summary>
///     CustomFieldType is an enum that defines the types of custom fields.
/// </summary>
[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
[System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]

public enum CustomFieldType
{
    Boolean,

    Number,

    PickList,

    DateTime,

    Text
}
