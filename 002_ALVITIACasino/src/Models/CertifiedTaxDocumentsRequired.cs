/*
 * Data contract with one member, the relative URL read from the "relativeURL" key.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Models
{
    [DataContract]
    public class CertifiedTaxDocumentsRequired
    {
        [DataMember(Name = "relativeURL")] public string RelativeURL { get; set; }
    }
}
