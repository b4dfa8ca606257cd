/*
 * Response body that holds quick links as a list of groups, each group being a list of links.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.QuickLink
{
    [DataContract]
    public class QuickLinksResponse
    {
        [DataMember(Name = "quickLinks")]
        public List<List<QuickLink>> QuickLinks { get; set; }
    }
}
