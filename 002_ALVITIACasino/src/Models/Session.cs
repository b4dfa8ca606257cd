/*
 * Mutable session holder of three settable strings, all null until assigned.
 */
namespace ALVITIA.Casino.Models
{
    public class Session
    {
        public string PlaySpanClientKey { get; set; }
        public string UserKey { get; set; }
        public string Location { get; set; }
    }
}
