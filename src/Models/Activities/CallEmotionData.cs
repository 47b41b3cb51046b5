/*
 * Holds one score per emotion for a call. Each score is nullable, so a missing score reads as null
 * and stays distinct from a real score of zero.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Activities
{
    [DataContract]
    public class CallEmotionData
    {
        [DataMember(Order = 1)]
        public double? Anger { get; set; }

        [DataMember(Order = 2)]
        public double? Disgust { get; set; }

        [DataMember(Order = 3)]
        public double? Fear { get; set; }

        [DataMember(Order = 4)]
        public double? Joy { get; set; }

        [DataMember(Order = 5)]
        public double? Sadness { get; set; }
    }
}
