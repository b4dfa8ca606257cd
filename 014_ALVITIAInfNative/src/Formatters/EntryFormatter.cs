using System.Linq;

namespace ALVITIA.Inf.Native.Formatters
{
    /// <summary>
    /// Formats text typed into entries as the user types.
    /// </summary>
    public static class EntryFormatter
    {
        /// <summary>
        /// Formats up to ten digits of a US number as "(555) 123-4567", as far as they go. The last
        /// value tells a deletion apart: deleting a bracket, space or dash also deletes the digit
        /// before it, and no trailing separator is added while deleting.
        /// </summary>
        public static string FormatPhoneNumber(string phoneNumber, string lastPhoneNumber)
        {
            var digits = new string((phoneNumber ?? "").Where(char.IsDigit).Take(10).ToArray());
            var lastDigits = new string((lastPhoneNumber ?? "").Where(char.IsDigit).Take(10).ToArray());
            var deleting = (phoneNumber ?? "").Length < (lastPhoneNumber ?? "").Length;
            if (deleting && digits.Length > 0 && digits == lastDigits)
            {
                digits = digits.Substring(0, digits.Length - 1);
            }

            if (digits.Length == 0)
                return "";
            if (digits.Length < 3 || (digits.Length == 3 && deleting))
                return "(" + digits;
            if (digits.Length < 6 || (digits.Length == 6 && deleting))
                return "(" + digits.Substring(0, 3) + ") " + digits.Substring(3);
            return "(" + digits.Substring(0, 3) + ") " + digits.Substring(3, 3) + "-" + digits.Substring(6);
        }
    }
}
