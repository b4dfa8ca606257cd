/*
 * Turns the primary and secondary hex strings from JSON into Xamarin.Forms Color values.
 */
using System.Runtime.Serialization;
using Xamarin.Forms;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class TeamColors
    {
        /// <summary>
        /// Starts as white on normal construction and stays white when no primary key is sent.
        /// </summary>
        public Color PrimaryColor = Color.White;
        [DataMember(Name = "primary")]
        public string Primary
        {
            set { PrimaryColor = Color.FromHex(value); }
        }

        public Color SecondaryColor = Color.White;
        [DataMember(Name = "secondary")]
        public string Secondary
        {
            set { SecondaryColor = Color.FromHex(value); }
        }
    }
}
