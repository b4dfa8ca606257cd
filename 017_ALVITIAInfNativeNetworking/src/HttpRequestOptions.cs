/*
 * Per-request settings: extra headers, an optional timeout and whether errors throw, which
 * defaults to true.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Inf.Native.Networking
{
    public class HttpRequestOptions
    {
#pragma warning disable CA2227 // Collection properties should be read only
        /// <summary>
        /// The suppression keeps a public setter so a whole dictionary can be assigned.
        /// </summary>
        public Dictionary<string, string>? HttpHeaders { get; set; }
#pragma warning restore CA2227 // Collection properties should be read only
        public TimeSpan? Timeout { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }
}
