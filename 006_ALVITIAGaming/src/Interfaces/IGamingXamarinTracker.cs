/*
 * Extends IXamarinTracker with root page tracking, a playspan id, a session number and crash
 * reporting info.
 */
namespace ALVITIA.Gaming.Interfaces
{
    using System.Collections.Generic;

    using Inf.Native.Interfaces;

    using Native.Interfaces;

    using Xamarin.Forms;

    public interface IGamingXamarinTracker : IXamarinTracker
    {
        #region Methods::Public
        /// <summary>
        /// rootPageContext is optional and defaults to null, here and in SetCurrentRootPage.
        /// </summary>
        void IncrementRootPageScreenCount(GamingXamarinTracker.RootPage rootPage,
                                          string rootPageContext = null);

        void SetCurrentRootPage(GamingXamarinTracker.RootPage rootPage,
                                string rootPageContext = null);

        void ForceTrackNavigation(Page page);

        /// <summary>
        /// Called by the tabbed page when the current tab changes, with the tab's index.
        /// </summary>
        void HandleRootPageChange(Page page, int index);
        #endregion

        #region Properties::Public
        /// <summary>
        /// Both are settable by callers, unlike CrashReportingTrackingInfo, which is get-only.
        /// </summary>
        string PlayspanId { get; set; }
        long SessionNumber { get; set; }

        Dictionary<string, object> CrashReportingTrackingInfo { get; }
        #endregion
    }
}
