/*
 * Glide target that puts the loaded drawable or bitmap on its ImageView and exposes the outcome as
 * a task. The first of OnResourceReady, OnLoadFailed or OnLoadCleared decides the result, which is
 * true only when the resource is ready. Later callbacks are ignored because TrySetResult succeeds
 * only once. LoadIntoView sets InvokeCallbacksOnMainThread before starting the load, then awaits
 * WaitForLoadCompletion.
 */
using System.Threading.Tasks;
using Android.Graphics;
using Android.Graphics.Drawables;
using Bumptech.Glide.Request.Transition;
using Java.Lang;
using Xamarin.Forms;
using Target = Bumptech.Glide.Request.Target;

namespace ALVITIA.Native.Android.Glide;

public class ImageViewTargetWithLoadState : Target.ImageViewTarget
{
    public bool InvokeCallbacksOnMainThread { get; set; }

    private readonly TaskCompletionSource<bool> _taskCompletionSource = new TaskCompletionSource<bool>();

    public ImageViewTargetWithLoadState(global::Android.Widget.ImageView view) : base(view)
    {
    }

    /// <summary>
    /// A resource that is neither a drawable nor a bitmap, or a view that is not an ImageView,
    /// leaves the view unchanged.
    /// </summary>
    protected override void SetResource(Java.Lang.Object resource)
    {
        if (View is global::Android.Widget.ImageView imageView)
        {
            if (resource is Drawable drawable)
            {
                imageView.SetImageDrawable(drawable);
            }
            else if (resource is Bitmap bitmap)
            {
                imageView.SetImageBitmap(bitmap);
            }
        }
    }

    public override void OnLoadCleared(Drawable placeholder)
    {
        base.OnLoadCleared(placeholder);
        SetResult(false);
    }

    public override void OnLoadFailed(Drawable errorDrawable)
    {
        base.OnLoadFailed(errorDrawable);
        SetResult(false);
    }

    public override void OnResourceReady(Java.Lang.Object resource, ITransition transition)
    {
        base.OnResourceReady(resource, transition);
        SetResult(true);
    }

    public Task<bool> WaitForLoadCompletion()
    {
        return _taskCompletionSource.Task;
    }

    private void SetResult(bool success)
    {
        if (InvokeCallbacksOnMainThread)
        {
            // Posting the completion to the main thread means continuations that run synchronously
            // on completion start there.
            Device.BeginInvokeOnMainThread(() => _taskCompletionSource.TrySetResult(success));
        }
        else
        {
            _taskCompletionSource.TrySetResult(success);
        }
    }
}
