/*
 * Holds the values entered during registration. Birthday can be set only through SetBirthday,
 * which parses text.
 */
using System;
using System.Globalization;

namespace ALVITIA.Ident.Native.Authentication.Models
{
    public class RegistrationModel
    {
        public string Username;

        public string Password;

        public string Email;

        public string PromoCode;
        
        public DateTime? Birthday { get; private set; }
        
        public string Country;

        public string State;

        public bool HasAcceptedTermsOfUse;

        /// <summary>
        /// The default format needs a two-digit month, a two-digit day and a four-digit year,
        /// separated by space, bar, space, parsed with en-US culture.
        /// </summary>
        public void SetBirthday(string birthday, string format = "MM | dd | yyyy")
        {
            // Unparseable input leaves Birthday as null.
            Birthday = DateTime.TryParseExact(birthday, format, new CultureInfo("en-US"), DateTimeStyles.None, out var parsedDateTime)
                ? parsedDateTime
                : (DateTime?)null;
        }
    }
}
