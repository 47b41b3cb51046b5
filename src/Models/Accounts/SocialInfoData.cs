/*
 * Pairs a social platform with the account's reference on that platform. Both values are set
 * together by the public constructor.
 */
using System.Runtime.Serialization;

using CYVITIX.Salesforce.Contract.Enums;

namespace CYVITIX.Salesforce.Contract.Models.Accounts
{
    [DataContract]
    public class SocialInfoData
    {
        public SocialInfoData(
            SocialPlatformType socialPlatform,
            string remoteReference)
        {
            SocialPlatform = socialPlatform;
            RemoteReference = remoteReference;
        }

        /// <summary>
        /// Leaves SocialPlatform at the enum's default value, while the initializer keeps
        /// RemoteReference an empty string.
        /// </summary>
        protected SocialInfoData()
        {}

        [DataMember(Order = 1)]
        public SocialPlatformType SocialPlatform { get; set; }

        [DataMember(Order = 2)]
        public string RemoteReference { get; set; } = string.Empty;
    }
}
