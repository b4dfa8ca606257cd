/*
 * Loads Xamarin.Forms image sources through Glide, either into Android image views or into
 * standalone bitmaps. The view path starts in LoadViaGlide. It stops for dead activities and
 * defers loading until a Glide renderer has a size. It then dispatches to LoadFileIntoView or
 * LoadUriIntoView, and both of those build a Glide request and hand it to LoadIntoView, whose
 * target task reports success. The bitmap path resolves a file or URL and blocks on a Glide future
 * away from the calling thread. URI loads consult the shared GlideImageService for delays, pauses,
 * cache signatures and the log of loaded URLs, and tinted renderers are re-tinted after a
 * successful load.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Bumptech.Glide;
using Bumptech.Glide.Request;
using Bumptech.Glide.Request.Transition;
using ALVITIA.Native.Android.Extensions;
using Xamarin.Forms.Platform.Android;
using Signature = Bumptech.Glide.Signature;
using FormsPlatform = Xamarin.Forms.Platform.Android;

namespace ALVITIA.Native.Android.Glide;

public static class GlideExtensions
{
    /// <summary>
    /// Never throws: any exception is logged as a warning and the view keeps whatever it showed.
    /// The returned task finishes when the load settles, when the load is deferred, or when the
    /// view is cleared.
    /// </summary>
    public static async Task LoadViaGlide(this ImageView imageView, Xamarin.Forms.ImageSource source, CancellationToken token)
    {
        try
        {
            // A view whose activity is finishing or destroyed has its pending Glide work cleared
            // instead of getting a new request.
            if (!IsActivityAlive(imageView))
            {
                CancelGlide(imageView);
                return;
            }
            if (source is null || source.IsEmpty)
            {
                // Clearing the request before removing the drawable keeps an older load from
                // landing on the view afterwards.
                var requestManager = global::Bumptech.Glide.Glide.With(imageView.Context);
                requestManager.Clear(imageView);
                imageView.SetImageDrawable(null);
                return;
            }

            // Only renderers that have not been laid out yet, and whose element will have a
            // definite size, are deferred. NeedsSourceUpdate makes the renderer replay the load
            // from OnSizeChanged.
            if (imageView is IGlideRenderer imageRenderer &&
                !imageRenderer.IsSizeSet &&
                IsSizeKnown(imageRenderer.Element))
            {
                // If we call `Load()` while the image view doesn't have a unknown size,
                // then Glide will automatically override the requested dimensions to
                // the dimensions of the image view itself. This means that if we want
                // Glide to override the dimensions, we must wait until the image view has
                // a known size in order to call `Load()`, otherwise Glide will bind to
                // the size of the image view prematurely.
                var uriSource2 = source as ALVITIA.Native.ImageLoading.UriImageSource2;
                // A UriImageSource2 that opts into inefficient preloading is loaded right away
                // instead, accepting the early sizing.
                var allowInefficientPreloading = uriSource2 is not null && uriSource2.IsInefficientPreloadingEnabled;
                if (!allowInefficientPreloading)
                {
                    imageRenderer.NeedsSourceUpdate = true;
                    return;
                }
            }

            // When true, the awaits below resume on the captured context, so the tint update and
            // any completion events run there rather than on a pool thread.
            var invokeOnMainThread = imageView is TintedImageRenderer;
            var success = false;
            switch (source)
            {
                case Xamarin.Forms.FileImageSource fileSource:
                {
                    var result = await LoadFileIntoView(fileSource.File, imageView).ConfigureAwait(invokeOnMainThread);
                    success = result;
                    break;
                }
                case Xamarin.Forms.UriImageSource uriSource:
                {
                    var result = await LoadUriIntoView(uriSource, imageView).ConfigureAwait(invokeOnMainThread);
                    success = result;
                    break;
                }
                case ALVITIA.Native.ImageLoading.UriImageSource2 uriSource2:
                {
                    // OnLoadStarted is always raised, but OnLoadCompleted only when handlers are
                    // subscribed. A subscription also forces resuming on the captured context so
                    // those handlers run there.
                    var subscribedToEvents = uriSource2.IsSubscribedToCompletedEvents();
                    invokeOnMainThread = invokeOnMainThread || subscribedToEvents;
                    uriSource2.OnLoadStarted();
                    var result = await LoadUriIntoView(uriSource2, imageView).ConfigureAwait(invokeOnMainThread);
                    success = result;
                    if (subscribedToEvents)
                    {
                        uriSource2.OnLoadCompleted(success);
                    }
                    break;
                }
            }

            // The tint is reapplied only after a successful load into a tinted renderer.
            if (success && imageView is TintedImageRenderer tintedRenderer)
            {
                tintedRenderer.OnImageSourceLoaded();
            }
        }
        catch (Exception ex)
        {
            GlideForms.Warn("Unexpected exception in glidex: {0}", ex);
        }
    }

    /// <summary>
    /// Bitmap variant used by the image source handler. It returns null for a dead activity, an
    /// empty or unsupported source, a missing file, or any exception.
    /// </summary>
    internal static async Task<Bitmap?> LoadViaGlide(this Xamarin.Forms.ImageSource source, Context context, CancellationToken token)
    {
        try
        {
            if (!IsActivityAlive(context))
            {
                return null;
            }
            if (source is null || source.IsEmpty)
            {
                return null;
            }

            switch (source)
            {
                case Xamarin.Forms.FileImageSource fileSource:
                {
                    return await LoadBitmapFromFile(context, fileSource.File, token).ConfigureAwait(false);
                }
                case Xamarin.Forms.UriImageSource uriSource:
                {
                    return await LoadBitmapFromUri(context, uriSource.Uri, token).ConfigureAwait(false);
                }
                case ALVITIA.Native.ImageLoading.UriImageSource2 uriSource2:
                {
                    return await LoadBitmapFromUri(context, uriSource2.Uri, token).ConfigureAwait(false);
                }
            }

            return null;
        }
        catch (Exception ex)
        {
            GlideForms.Warn("Unexpected exception in glidex: {0}", ex);
            return null;
        }
    }

    /// <summary>
    /// Names that are not rooted paths are first looked up as drawable resources, and a positive id
    /// loads that resource. Otherwise the name is treated as a file path, and a missing file yields
    /// null.
    /// </summary>
    private static Task<Bitmap?> LoadBitmapFromFile(Context context, string file, CancellationToken token)
    {
        GlideForms.Debug("Loading `{0}` from disk", file);
        var request = global::Bumptech.Glide.Glide.With(context);
        var isPathRooted = System.IO.Path.IsPathRooted(file);
        if (!isPathRooted)
        {
            var resourceId = FormsPlatform.ResourceManager.GetDrawableId(context, file);
            if (resourceId > 0)
            {
                return LoadBitmap(request, request.AsBitmap().Load((Java.Lang.Integer)resourceId), token);
            }
        }
        if (!System.IO.File.Exists(file))
        {
            return Task.FromResult<Bitmap?>(null);
        }
        return LoadBitmap(request, request.AsBitmap().Load(file), token);
    }

    private static Task<Bitmap?> LoadBitmapFromUri(Context context, Uri? uri, CancellationToken token)
    {
        // A null URI collapses to an empty string, so both cases return null without starting
        // Glide.
        var absoluteUri = uri?.AbsoluteUri ?? string.Empty;
        if (string.IsNullOrEmpty(absoluteUri))
        {
            return Task.FromResult<Bitmap?>(null);
        }
        GlideForms.Debug("Loading `{0}` as a web URL", absoluteUri);
        var request = global::Bumptech.Glide.Glide.With(context);
        return LoadBitmap(request, request.AsBitmap().Load(absoluteUri), token);
    }

    /// <summary>
    /// Submit starts the load and returns a future, and Task.Run blocks on Get away from the
    /// caller's thread.
    /// </summary>
    private static Task<Bitmap?> LoadBitmap(RequestManager request, RequestBuilder builder, CancellationToken token)
    {
        var future = builder
            .SetDiskCacheStrategy(global::Bumptech.Glide.Load.Engine.DiskCacheStrategy.None)
            .Submit();

        var task = Task.Run(() =>
        {
            try
            {
                return future.Get() as Bitmap;
            }
            finally
            {
                // Clearing the future in finally releases Glide's hold on the request whether Get
                // returned or threw.
                request.Clear(future);
            }
        }, token);
        // If the token cancels before the delegate starts, the finally block never runs, so this
        // continuation clears the future in that case.
        _ = task.ContinueWith(_ => request.Clear(future), CancellationToken.None, TaskContinuationOptions.OnlyOnCanceled, TaskScheduler.Default);
        return task;
    }

    /// <summary>
    /// Starts by clearing the view's previous request. A non-rooted name that resolves to a
    /// drawable goes through Glide only when the element's size is known, so LoadIntoView can
    /// override dimensions. Otherwise the resource is set directly and reported as a success. Any
    /// other name must exist on disk, or the result is false.
    /// </summary>
    private static Task<bool> LoadFileIntoView(string file, ImageView imageView)
    {
        var context = imageView.Context;
        var request = global::Bumptech.Glide.Glide.With(context);
        request.Clear(imageView);

        var isPathRooted = System.IO.Path.IsPathRooted(file);
        if (!isPathRooted)
        {
            // A null context gives -1, which skips the resource path and falls through to the file
            // check.
            var resourceId = context is not null ? FormsPlatform.ResourceManager.GetDrawableId(context, file) : -1;
            if (resourceId > 0)
            {
                GlideForms.Debug("Loading `{0}` as an Android resource", file);
                if (imageView is IGlideRenderer imageRenderer && IsSizeKnown(imageRenderer.Element))
                {
                    var builder = request.Load((Java.Lang.Integer)resourceId);
                    return LoadIntoView(builder, imageView);
                }
                imageView.SetImageResource(resourceId);
                return Task.FromResult(true);
            }
        }

        if (!System.IO.File.Exists(file))
        {
            return Task.FromResult(false);
        }

        GlideForms.Debug("Loading `{0}` from disk", file);
        {
            var builder = request.Load(file);
            return LoadIntoView(builder, imageView);
        }
    }

    /// <summary>
    /// Returns false for source types other than the two URI kinds, when the wait is cancelled or
    /// superseded, and when the URL is empty (after showing the placeholder or nothing).
    /// </summary>
    private static async Task<bool> LoadUriIntoView(Xamarin.Forms.ImageSource source, ImageView imageView)
    {
        var context = imageView.Context;
        var request = global::Bumptech.Glide.Glide.With(context);
        request.Clear(imageView);

        string? placeholder = null;
        string? errorPlaceholder = null;
        bool isFadeEnabled = false;
        var fadeDuration = 300;
        int? loadingDelay = null;
        // getUri is kept as a delegate so WaitUntilReady can re-read the source's current URI and
        // notice that it changed during the wait.
        Func<Uri?> getUri;
        switch (source)
        {
            case Xamarin.Forms.UriImageSource uriSource:
            {
                getUri = () => uriSource.Uri;
                break;
            }
            case ALVITIA.Native.ImageLoading.UriImageSource2 uriSource2:
            {
                getUri = () => uriSource2.Uri;
                placeholder = uriSource2.Placeholder;
                errorPlaceholder = uriSource2.ErrorPlaceholder;
                loadingDelay = uriSource2.LoadingDelay;
                if (uriSource2.FadeDuration.HasValue)
                {
                    fadeDuration = uriSource2.FadeDuration.Value;
                }
                if (uriSource2.IsFadeEnabled.HasValue)
                {
                    isFadeEnabled = uriSource2.IsFadeEnabled.Value;
                }
                break;
            }
            default:
                return false;
        }
        // The URI captured here is the one later used for the cache check, the signature and the
        // loaded-log entry, not a re-read value.
        Uri? originalUri = getUri();
        var service = (GlideImageService)ALVITIA.Native.ImageLoading.ImageService.Instance;

        var url = originalUri?.AbsoluteUri ?? string.Empty;
        int placeholderId = -1;
        if (!string.IsNullOrEmpty(placeholder))
        {
            placeholderId = FormsPlatform.ResourceManager.GetDrawableId(context, placeholder!);
        }

        if (!string.IsNullOrEmpty(url))
        {
            GlideForms.Debug("Loading `{0}` as a web URL", url);
            // Waiting is skipped for URLs this service has logged as loaded, so a cached image
            // appears without the delay.
            if (service.NeedsToWait(loadingDelay) && !service.IsInMemoryCache(originalUri))
            {
                var startTime = DateTime.Now;
                if (placeholderId > 0)
                {
                    // invokeOnMain makes the placeholder target complete its task through the main
                    // thread.
                    await LoadIntoView(request.Load((Java.Lang.Integer)placeholderId), imageView, invokeOnMain: true);
                }
                else
                {
                    imageView.SetImageDrawable(null);
                }
                if (loadingDelay.HasValue)
                {
                    // Time spent showing the placeholder is deducted from the delay. A 500 ms
                    // delay with 120 ms spent here leaves 380 ms, and a remainder of zero or less
                    // skips the delay.
                    loadingDelay = loadingDelay.Value - (int)DateTime.Now.Subtract(startTime).TotalMilliseconds;
                }
                var element = (imageView as FormsPlatform.IVisualElementRenderer)?.Element as Xamarin.Forms.IImageElement;
                // The last delegate ends the wait once the view or its activity is no longer
                // alive.
                var ready = await service.WaitUntilReady(getUri, loadingDelay, source, element, () => !IsActivityAlive(imageView));
                if (!ready)
                {
                    return false;
                }
            }

            var builder = request.Load(url);
            if (isFadeEnabled)
            {
                var crossFade = new DrawableCrossFadeFactory.Builder(fadeDuration).SetCrossFadeEnabled(true).Build();
                builder = builder.Transition(Bumptech.Glide.Load.Resource.Drawable.DrawableTransitionOptions.WithCrossFade(crossFade));
            }
            if (placeholderId > 0)
            {
                builder = builder.Placeholder(placeholderId);
            }
            if (!string.IsNullOrEmpty(errorPlaceholder))
            {
                builder = builder.Error(FormsPlatform.ResourceManager.GetDrawableId(context, errorPlaceholder!));
            }
            // originalUri is non-null here because url was non-empty. A result of -1 means the URI
            // was never invalidated. Otherwise the version joins Glide's cache key, so an
            // invalidated URL is loaded fresh instead of being served from the entry cached under
            // the old key.
            var signatureVersion = service.GetSignatureVersion(originalUri!);
            if (signatureVersion != -1)
            {
                builder = builder.SetSignature(new Signature.ObjectKey(signatureVersion));
            }

            var result = await LoadIntoView(builder, imageView).ConfigureAwait(false);
            if (result)
            {
                // Logged only on success, so the next load of this URL skips the delay.
                service.AddToMemoryCacheLog(originalUri!);
            }
            return result;
        }

        // An empty URL still shows the placeholder, or clears the view, but reports failure.
        if (placeholderId > 0)
        {
            _ = await LoadIntoView(request.Load((Java.Lang.Integer)placeholderId), imageView).ConfigureAwait(false);
        }
        else
        {
            imageView.SetImageDrawable(null);
        }
        return false;
    }

    /// <summary>
    /// Chooses override dimensions from the element, attaches a load-state target and returns that
    /// target's task. The task completes on the first ready, failed or cleared callback.
    /// int.MinValue is Glide's original-size marker and is used for any unknown axis.
    /// </summary>
    private static Task<bool> LoadIntoView(Bumptech.Glide.RequestBuilder builder, ImageView imageView, bool invokeOnMain = false)
    {
        if (imageView is FormsPlatform.IVisualElementRenderer renderer)
        {
            var context = imageView.Context;
            var element = renderer.Element;
            if (element is null || context is null)
            {
                return Task.FromResult(false);
            }

            // Size requests are in device-independent units, so an unset request of -1 becomes
            // negative pixels and counts as unknown. For example, WidthRequest -1 and
            // HeightRequest 100 at density 2 give width -2 and height 200, so only the height is
            // overridden.
            var width = (int)context.ToPixels(element.WidthRequest);
            var height = (int)context.ToPixels(element.HeightRequest);

            if (width > 0 && height > 0)
            {
                builder = builder.Override(width, height);
            }
            else if (width > 0)
            {
                builder = builder.Override(width, int.MinValue);
            }
            else if (height > 0)
            {
                builder = builder.Override(int.MinValue, height);
            }
            else
            {
                // If the image is 8x8 pixels, it's probably a tracking pixel and should always
                // be discarded by Glide.
                var threshold = (int)context.ToPixels(9);
                // Without size requests, the laid-out size is used, but only an axis larger than 9
                // dp counts. At density 2 the threshold is 18 px, so an element 8 dp wide (16 px)
                // falls back to the original width.
                width = (int)context.ToPixels(element.Width);
                height = (int)context.ToPixels(element.Height);
                if (width > threshold && height > threshold)
                {
                    builder = builder.Override(width, height);
                }
                else if (width > threshold)
                {
                    builder = builder.Override(width, int.MinValue);
                }
                else if (height > threshold)
                {
                    builder = builder.Override(int.MinValue, height);
                }
                else
                {
                    builder = builder.Override(int.MinValue);
                }
            }
        }
        else
        {
            // Views that are not Forms renderers have no element sizes, so the image loads at its
            // original size.
            builder = builder.Override(int.MinValue);
        }

        var target = new ImageViewTargetWithLoadState(imageView);
        target.InvokeCallbacksOnMainThread = invokeOnMain;

        // CenterInside scales the image down to fit the override without cropping, and Glide's own
        // disk cache is bypassed.
        builder
            .SetDiskCacheStrategy(global::Bumptech.Glide.Load.Engine.DiskCacheStrategy.None)
            .CenterInside()
            .Into(target);

        return target.WaitForLoadCompletion();
    }

    /// <summary>
    /// A disposed view counts as dead before its context is checked.
    /// </summary>
    private static bool IsActivityAlive(ImageView imageView)
    {
        if (imageView.IsDisposed())
        {
            return false;
        }
        return IsActivityAlive(imageView.Context);
    }

    private static bool IsActivityAlive(Context? context)
    {
        // A context that is not an activity falls back to the current activity. With neither,
        // loading is treated as not allowed.
        var activity = context as global::Android.App.Activity ?? Xamarin.Essentials.Platform.CurrentActivity;
        if (activity is not null)
        {
            if (activity.IsFinishing)
            {
                return false;
            }
            if (activity.IsDestroyed)
            {
                return false;
            }
        }
        else
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Uses the application context rather than the view's, so clearing does not depend on an
    /// activity that may be finishing. A disposed view is skipped because its handle is already
    /// zero.
    /// </summary>
    internal static void CancelGlide(this ImageView imageView)
    {
        if (imageView.IsDisposed())
        {
            return;
        }
        var requestManager = global::Bumptech.Glide.Glide.With(global::Android.App.Application.Context);
        requestManager.Clear(imageView);
    }

    /// <summary>
    /// An axis counts as known when it has a non-negative size request or fills its layout. For
    /// example, WidthRequest -1 with HorizontalOptions Fill is known, but with Center it is not.
    /// Elements that are not Views are never known.
    /// </summary>
    private static bool IsSizeKnown(Xamarin.Forms.Element element)
    {
        var view = element as Xamarin.Forms.View;
        if (view is null)
        {
            return false;
        }
        var xKnown = view.WidthRequest >= 0 || view.HorizontalOptions.Alignment == Xamarin.Forms.LayoutAlignment.Fill;
        var yKnown = view.HeightRequest >= 0 || view.VerticalOptions.Alignment == Xamarin.Forms.LayoutAlignment.Fill;
        return xKnown && yKnown;
    }
}
