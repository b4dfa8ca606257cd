/*
 * Contract for a keyed cache with per-entry expiry and an optional ETag, where callers may pass
 * Json.NET settings on add and get; Remove drops one key, and RemoveExpired clears entries past
 * their expiry.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ALVITIA.Inf.Native.Cache
{
    public interface IHttpCacheService
    {
        Task AddAsync<T>(string key, T data, TimeSpan expireIn, string eTag = null,
            JsonSerializerSettings jsonSerializationSettings = null);
        Task<T> GetAsync<T>(string key, JsonSerializerSettings jsonSettings = null);
        void Remove(string key);
        void RemoveExpired();
    }
}
