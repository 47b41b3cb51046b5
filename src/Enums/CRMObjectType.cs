#region

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text.Json.Serialization;

#endregion

namespace CYVITIX.Salesforce.Contract.Enums;

/// <summary>
///     CRMObjectType is an enumeration that defines the types of CRM objects.
/// </summary>
[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
[System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
public enum CRMObjectType
{
    Contact,

    Lead,

    Campaign,
    
    Case,

    Opportunity,

    Account
}
