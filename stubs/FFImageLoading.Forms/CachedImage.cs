// Stand-in for FFImageLoading.Forms.CachedImage (package Xamarin.FFImageLoading.Forms): an Image
// that the package loads and caches itself, reporting each load through events. No loader runs
// here, so the events are declared for the XAML that handles them and nothing raises them.
using System;
using FFImageLoading.Forms.CachedImageEvents;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
        public static readonly BindableProperty DownsampleToViewSizeProperty =
            BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);

        public bool DownsampleToViewSize
        {
            get => (bool)GetValue(DownsampleToViewSizeProperty);
            set => SetValue(DownsampleToViewSizeProperty, value);
        }

        public event EventHandler<DownloadStartedEventArgs> DownloadStarted;

        public event EventHandler<SuccessEventArgs> Success;

        public event EventHandler<ErrorEventArgs> Error;
    }
}

namespace FFImageLoading.Forms.CachedImageEvents
{
    public class DownloadStartedEventArgs : EventArgs
    {
    }

    public class SuccessEventArgs : EventArgs
    {
    }

    public class ErrorEventArgs : EventArgs
    {
    }
}
