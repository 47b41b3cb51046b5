/*
 * Names the social platforms a value can refer to; both JSON libraries serialize it by member
 * name.
 */
#region

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text.Json.Serialization;

#endregion

namespace CYVITIX.Salesforce.Contract.Enums;

/// <summary>
///     Represents a social media platform type.
/// </summary>
[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
[System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
public enum SocialPlatformType
{
    /// <summary>
    /// Serialized as the exact text Linkedin.
    /// </summary>
    Linkedin,

    Twitter,

    Facebook
}
