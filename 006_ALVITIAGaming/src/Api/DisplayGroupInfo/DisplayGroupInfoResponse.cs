/*
 * Wrapper for the display group list returned by the displaygroupinfo endpoint.
 */
using System.Collections.Generic;

namespace ALVITIA.Gaming.Api.DisplayGroupInfo
{
    public class DisplayGroupInfoResponse
    {
        public List<DisplayGroupInfo> DisplayGroupInfos { get; set; }
    }
}
