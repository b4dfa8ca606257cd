/*
 * Glide-backed image service that GlideExtensions reaches through ImageService.Instance. It keeps
 * two per-URL logs keyed by absolute URI. One lists URLs that loaded successfully and is used to
 * skip loading delays. The other holds invalidation versions, which become Glide signatures so an
 * invalidated image is fetched under a new cache key. Invalidation also drops the URL from the
 * OkHttp response cache, and clearing memory empties both Glide's memory cache and the loaded log.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.Extensions;
using Android.Content;
using Square.OkHttp3;
using Java.Util;

namespace ALVITIA.Native.Android.Glide;

public class GlideImageService : ALVITIA.Native.ImageLoading.ImageService
{
    private readonly Context _context;
    /// <summary>
    /// Entries are added only after a successful Glide load and are removed on invalidation or when
    /// memory is cleared.
    /// </summary>
    private readonly HashSet<string> _memoryCacheLog = new HashSet<string>();
    /// <summary>
    /// An absent key means the URL was never invalidated. The first invalidation stores 1, the next
    /// stores 2, and so on.
    /// </summary>
    private readonly Dictionary<string, int> _signatureLog = new Dictionary<string, int>();

    public GlideImageService(Context context)
    {
        _context = context;
    }

    public override void ClearMemoryCache()
    {
        try
        {
            var context = _context;
            if (context is not null)
            {
                var glide = global::Bumptech.Glide.Glide.Get(context);
                glide.ClearMemory();
            }
        }
        catch (Exception ex)
        {
            ex.Track(methodName: nameof(ClearMemoryCache));
        }
        // The log is cleared even when Glide's clear throws, since its entries would otherwise
        // still claim the images are in memory.
        ClearMemoryCacheLog();
    }

    public bool IsInMemoryCache(Uri? uri)
    {
        var key = uri?.AbsoluteUri;
        // A null URI gives a null key, which the set reports as absent.
        return _memoryCacheLog.Contains(key);
    }

    public override void InvalidateCache(Uri uri)
    {
        var key = uri.AbsoluteUri;
        if (string.IsNullOrEmpty(key))
        {
            return;
        }
        if (!_signatureLog.TryGetValue(key, out var version))
        {
            version = 0;
        }
        _signatureLog[key] = version + 1;
        if (_memoryCacheLog.Contains(key))
        {
            _memoryCacheLog.Remove(key);
        }
        // The HTTP cache is optional, and without one only the in-process logs change.
        var cache = GlideForms.HttpClient?.Cache();
        if (cache is null)
        {
            return;
        }
        try
        {
            // Walks the cached URLs and removes only the first entry that matches the key, using
            // the iterator so the cache itself drops it.
            var urlIterator = cache.Urls();
            while (urlIterator.HasNext)
            {
                var url = urlIterator.Next()?.ToString();
                if (url == key)
                {
                    urlIterator.Remove();
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            ex.Track(methodName: nameof(InvalidateCache));
        }
    }

    /// <summary>
    /// A load waits while requests are paused or when its source asks for a delay.
    /// </summary>
    public bool NeedsToWait(int? loadingDelay) => IsPaused || loadingDelay > 0;

    /// <summary>
    /// Waits out the remaining delay and then any pause. False when the wait is cancelled, or the
    /// element or the source moved on to another image meanwhile, so that URL is not loaded.
    /// </summary>
    public async System.Threading.Tasks.Task<bool> WaitUntilReady(Func<Uri?> getUri, int? loadingDelay, Xamarin.Forms.ImageSource source, Xamarin.Forms.IImageElement? element, Func<bool> isCancelled)
    {
        var uri = getUri();
        bool MovedOn() => isCancelled() || (element is not null && element.Source != source) || getUri() != uri;
        if (loadingDelay > 0)
        {
            await System.Threading.Tasks.Task.Delay(loadingDelay.Value);
        }
        // The pause is polled every 50 ms rather than signalled, and the loop ends as soon as the
        // load is superseded.
        while (IsPaused && !MovedOn())
        {
            await System.Threading.Tasks.Task.Delay(PausePollMilliseconds);
        }
        return !MovedOn();
    }

    private const int PausePollMilliseconds = 50;

    /// <summary>
    /// -1 tells callers to attach no signature.
    /// </summary>
    public int GetSignatureVersion(Uri uri)
    {
        if (_signatureLog.TryGetValue(uri.AbsoluteUri, out var version))
        {
            return version;
        }
        return -1;
    }

    public void AddToMemoryCacheLog(Uri uri)
    {
        var key = uri.AbsoluteUri;
        if (!_memoryCacheLog.Contains(key))
        {
            _memoryCacheLog.Add(key);
        }
    }

    private void ClearMemoryCacheLog()
    {
        try
        {
            _memoryCacheLog.Clear();
        }
        catch (Exception ex)
        {
            ex.Track(methodName: nameof(ClearMemoryCacheLog));
        }
    }
}
