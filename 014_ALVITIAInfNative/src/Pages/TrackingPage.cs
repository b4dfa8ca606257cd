using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Pages
{
    /// <summary>
    /// Content page that carries the name, title and parameters its screen is tracked under, and
    /// knows whether it is currently shown (between OnAppearing and OnDisappearing).
    /// </summary>
    public class TrackingPage : ContentPage
    {
        /// <summary>
        /// Defaults to the page's type name until a subclass names it.
        /// </summary>
        public string TrackingPageName { get; set; }

        /// <summary>
        /// When set, it is used as the page's title in tracking instead of Title.
        /// </summary>
        public string TrackingTitle { get; set; }

        public Dictionary<string, string> TrackingParameters { get; set; } = new Dictionary<string, string>();

        public bool IsShown { get; private set; }

        public TrackingPage()
        {
            TrackingPageName = GetType().Name;
        }

        protected override void OnAppearing()
        {
            IsShown = true;
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            IsShown = false;
            base.OnDisappearing();
        }
    }
}
