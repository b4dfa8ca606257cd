/*
 * A serializable date of birth kept as three separate integers, written under the data-contract
 * names day, month and year.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ALVITIA.Inf.Native.Contracts
{
    [DataContract]
    public class DateOfBirth
    {
        [DataMember(Name = "day")]
        public int Day { get; set; }

        [DataMember(Name = "month")]
        public int Month { get; set; }

        [DataMember(Name = "year")]
        public int Year { get; set; }

        /// <summary>
        /// Stores the three parts as given, without checking that they form a valid date.
        /// </summary>
        public DateOfBirth(int day, int month, int year)
        {
            this.Day = day;
            this.Month = month;
            this.Year = year;
        }
    }
}
