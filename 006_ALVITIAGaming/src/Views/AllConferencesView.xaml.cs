/*
 * Lays out a Xamarin.Forms view whose spacing elements and inner list change with a display mode,
 * and lets a host page attach a footer and scroll handler to that list.
 */
using System;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AllConferencesView : ContentView
    {
        /// <summary>
        /// Write-only: the value is not stored, only applied to the margins at once.
        /// </summary>
        public AllConferencesMode Mode
        {
            set
            {
                switch (value)
                {
                    case AllConferencesMode.AllSports:
                        // Android gets 50 units, other platforms 40.
                        TopMargin.HeightRequest = Device.RuntimePlatform == "Android" ? 50 : 40;
                        TabMargin.HeightRequest = 24;
                        scrollList.Margin = 0;
                        break;
                    case AllConferencesMode.ConferencePage:
                    // Any unrecognised mode gets the conference-page layout.
                    default:
                        TopMargin.HeightRequest = 16;
                        TabMargin.HeightRequest = 0;
                        scrollList.Margin = new Thickness(0, 84, 0, 0);
                        break;
                }
            }
        }


        public AllConferencesView()
        {
            InitializeComponent();
        }

        public void SetFooter(SportsNavigationPageFooter footer)
        {
            scrollList.Footer = footer;
        }

        public void SetScroll(EventHandler<ScrolledEventArgs> action)
        {
            // Each call adds another subscription; none are removed here.
            scrollList.Scrolled += action;
        }
    }
}
