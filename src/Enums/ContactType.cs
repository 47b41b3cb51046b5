#region

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text.Json.Serialization;

#endregion

namespace CYVITIX.Salesforce.Contract.Enums;

/// <summary>
///     ContactType is an enum that defines the types of contacts.
///     This can be used in CRM integration to differentiate between
///     different types of contacts.
/// </summary>
[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
[System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
public enum ContactType
{
    Contact,

    Lead
}
