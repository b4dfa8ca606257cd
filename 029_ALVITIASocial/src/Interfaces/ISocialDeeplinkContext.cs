/*
 * Contract exposing a read-write list of query parameter strings.
 */
using System.Collections.Generic;

namespace ALVITIA.Social.Interfaces
{
    public interface ISocialDeeplinkContext
    {
        List<string> QueryParams { get; set; }
    }
}
