/*
 * Wraps a page in a navigation bar of the given color and sends hardware back presses through a
 * single close handler. The handler first asks the optional veto check. It then takes one of three
 * paths: show a two-option alert, raise a close event, or just pop the modal. After popping, it
 * completes the optional task source with true so that an awaiting caller resumes. A flag blocks
 * re-entry while the alert or the pop is being awaited.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Inf.Native.CommonViews
{

    /// <summary>
    /// This is a common view which is shared by all the pages. 
    /// It takes a child page, will determine how it will render, and wraps it in this navigation page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CloseOptionNavigationPage : NavigationPage
    {
        readonly INavigationContext _navigationContext;
        readonly DisplayAlertInformation _alertInfo;
        readonly EventHandler _closeEvent;
        /// <summary>
        /// Optional source, completed with true once the modal has been popped, so a caller can
        /// await the close.
        /// </summary>
        private TaskCompletionSource<bool> _source;
        /// <summary>
        /// Optional veto; when it returns false the close stops before any alert is shown or any
        /// page is popped.
        /// </summary>
        private Func<bool> _canCloseCheck;

        public CloseOptionNavigationPage(Page page, INavigationContext navigationContext, Color navigationBarColor,
            DisplayAlertInformation alertInfo = null, EventHandler closeEvent = null,
            TaskCompletionSource<bool> source = null, Func<bool> canCloseCheck = null) : base(page)
        {
            InitializeComponent();
            this.BarBackgroundColor = navigationBarColor;
            _navigationContext = navigationContext;
            _alertInfo = alertInfo;
            _closeEvent = closeEvent;
            _source = source;
            _canCloseCheck = canCloseCheck;
        }

        /// <summary>
        /// Set while a close is in progress, so further back presses during the awaited alert or
        /// pop are ignored.
        /// </summary>
        bool handlingOnClose;
        async void HandleOnClose(object sender, EventArgs e)
        {
            if (handlingOnClose)
                return;
            if (_canCloseCheck != null && !_canCloseCheck())
            {
                return;
            }
            handlingOnClose = true;
            // The alert is shown only when a title is present. A false answer pops the modal and
            // completes the source. A true answer leaves the page open and the source unset.
            if (_alertInfo != null && !string.IsNullOrEmpty(_alertInfo.title))
            {
                bool answer = await _navigationContext.DisplayAlert(_alertInfo.title, _alertInfo.description,
                    _alertInfo.firstOption, _alertInfo.secondOption);
                if (!answer)
                {
                    await _navigationContext.PopModalAsync();
                    if (_source != null)
                    {
                        _source.TrySetResult(true);
                    }
                }
            }
            else if (_closeEvent != null)
            {
                // The event is raised after the pop, so its handlers see the modal already
                // dismissed.
                await _navigationContext.PopModalAsync();
                _closeEvent?.Invoke(this, EventArgs.Empty);
                if (_source != null)
                {
                    _source.TrySetResult(true);
                }                
            }
            else
            {
                await _navigationContext.PopModalAsync();
                if (_source != null)
                {
                    _source.TrySetResult(true);
                }
            }
            handlingOnClose = false;
        }

        /// <summary>
        /// Returning true consumes the back press; the close handler runs fire-and-forget and
        /// decides on its own whether to pop.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            HandleOnClose(this, null);
            return true;
        }
    }
}
