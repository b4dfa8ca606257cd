using System;
using Xamarin.Forms;

namespace ALVITIA.Native.ImageLoading
{
    /// <summary>
    /// An image from a URL with the loading options the platform image loader reads: placeholder
    /// and error drawables, a loading delay, a fade, and whether it may load before the view has a
    /// size. The loader calls OnLoadStarted / OnLoadCompleted around each load, and only waits on
    /// the UI thread for the completion when someone listens to LoadCompleted.
    /// </summary>
    public class UriImageSource2 : ImageSource
    {
        public static readonly BindableProperty UriProperty =
            BindableProperty.Create(nameof(Uri), typeof(Uri), typeof(UriImageSource2), null,
                propertyChanged: (bindable, oldValue, newValue) => ((UriImageSource2)bindable).OnSourceChanged());

        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(UriImageSource2), null);

        public event EventHandler LoadStarted;

        public event EventHandler<bool> LoadCompleted;

        [TypeConverter(typeof(Xamarin.Forms.UriTypeConverter))]
        public Uri Uri
        {
            get => (Uri)GetValue(UriProperty);
            set => SetValue(UriProperty, value);
        }

        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public string ErrorPlaceholder { get; set; }

        /// <summary>Milliseconds to wait before loading an image that is not in the memory cache.</summary>
        public int? LoadingDelay { get; set; }

        public int? FadeDuration { get; set; }

        public bool? IsFadeEnabled { get; set; }

        public bool IsInefficientPreloadingEnabled { get; set; }

        public override bool IsEmpty => Uri == null;

        public bool IsSubscribedToCompletedEvents() => LoadCompleted != null;

        public void OnLoadStarted() => LoadStarted?.Invoke(this, EventArgs.Empty);

        public void OnLoadCompleted(bool success) => LoadCompleted?.Invoke(this, success);
    }
}
