using System;
using ALVITIA.Native.Misc;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A list view that can be asked to scroll to its top (the platform renderer listens to
    /// ScrollToTopEvent), tells whether it is loading its next page (IsLoadingMore) and whether it
    /// bounces at its ends, and passes on the platform's coarse scroll events (AndroidScrolled with
    /// the direction, AndroidScrolledToTop at the first row).
    /// </summary>
    public class CustomListView : ListView
    {
        public static readonly BindableProperty IsLoadingMoreProperty =
            BindableProperty.Create(nameof(IsLoadingMore), typeof(bool), typeof(CustomListView), false);

        public static readonly BindableProperty IsBouncingProperty =
            BindableProperty.Create(nameof(IsBouncing), typeof(bool), typeof(CustomListView), true);

        public CustomListView() : this(ListViewCachingStrategy.RecycleElement)
        {
        }

        public CustomListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
        }

        public bool IsLoadingMore
        {
            get => (bool)GetValue(IsLoadingMoreProperty);
            set => SetValue(IsLoadingMoreProperty, value);
        }

        public bool IsBouncing
        {
            get => (bool)GetValue(IsBouncingProperty);
            set => SetValue(IsBouncingProperty, value);
        }

        public event EventHandler ScrollToTopEvent;

        public Action<object, ScrollDirectionEnum> AndroidScrolled { get; set; }

        public Action<object, EventArgs> AndroidScrolledToTop { get; set; }

        /// <summary>Asks the platform list to scroll to its first row.</summary>
        public void ScrollToTop() => ScrollToTopEvent?.Invoke(this, EventArgs.Empty);
    }
}
