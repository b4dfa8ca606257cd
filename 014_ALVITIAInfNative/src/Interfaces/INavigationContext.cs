/*
 * Extends Xamarin.Forms navigation with alerts, modal pushes, deep-link opening, the current page
 * type and user location, plus render and navigation events. The three DisplayAlert overloads
 * differ by result: none, a bool from an accept/cancel pair, or a string from a list of button
 * titles. NavigationModalDisplayed reports whether a navigation modal is showing.
 * NewNavigationModalShown is a settable handler property rather than an event.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.DataStructures;
using System;

namespace ALVITIA.Inf.Native.Interfaces
{
    public interface INavigationContext : INavigation
    {
        string GetCurrentPageType();
        Task DisplayAlert(string title, string message, string cancel);
        Task<bool> DisplayAlert(string title, string message, string accept, string cancel);
        Task<string> DisplayAlert(string title, string message, List<string> buttonTitles);
        Task PushIntoNavigationModal(Page page, bool modalAnimated = true, Color? barBackgroundColor = null, bool pushAnimated = true);
        Task<Page> PopNavigationModal(bool animated = true);
        /// <summary>
        /// Shows the page modally inside a navigation page with a close button; see
        /// CloseOptionNavigationPage for how the alert and the close event are used.
        /// </summary>
        Task PushModalWithCloseButtonAsync(Page page, DisplayAlertInformation alertInfo = null, EventHandler closeEvent = null);
        string GetUserLocation();
        void OpenDeeplink(string deeplink, string pageTitle = "");
        bool NavigationModalDisplayed { get; }
        /// <summary>
        /// Because this is a property, assigning it with = replaces any handler set earlier instead
        /// of adding to it.
        /// </summary>
        EventHandler NewNavigationModalShown { get; set; }
        event EventHandler<PageNavigationEventArgs> StartPageRender;
        event EventHandler<PageNavigationEventArgs> StopPageRender;

        event EventHandler<PageNavigationEventArgs> Navigated;
        event EventHandler<PageNavigationEventArgs> NavigatedToPopup;
        event EventHandler<PageNavigationEventArgs> NavigatedAway;
    }
}
