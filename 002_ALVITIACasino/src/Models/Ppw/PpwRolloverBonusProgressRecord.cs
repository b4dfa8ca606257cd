/*
 * One progress record: action and trigger names, an integer numerator and denominator stored
 * separately with no division done here, and a currency string.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Models.Ppw
{
    [DataContract]
    public class PpwRolloverBonusProgressRecord
    {
        [DataMember(Name = "actionName")]
        public string ActionName { get; set; }

        [DataMember(Name = "triggerName")]
        public string TriggerName { get; set; }

        [DataMember(Name = "numerator")]
        public int Numerator { get; set; }

        [DataMember(Name = "denominator")]
        public int Denominator { get; set; }

        [DataMember(Name = "currency")]
        public string Currency { get; set; }
    }
}
