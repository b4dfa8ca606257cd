/*
 * Holds two cache settings: a force-refresh flag and an expiry span that defaults to zero.
 */
using System;

namespace ALVITIA.Inf.Native.Cache
{
    public class CacheOptions
    {
        public bool ForceRefresh { get; set; }
        public TimeSpan ExpireIn { get; set; } = TimeSpan.Zero;
    }
}
