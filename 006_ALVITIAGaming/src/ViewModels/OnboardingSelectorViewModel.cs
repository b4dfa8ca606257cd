/*
 * Tracks which of two onboarding choices the user picked and pushes that choice to the view and to
 * one subscriber. Each button's command sets `_status`, then raises change notifications for both
 * image properties so the picked option shows in colour and the other turns grayscale. It then
 * raises `StatusUpdated` with the `BrazeEvent` name for the new status. Any exception in these
 * steps, including one thrown by the subscriber, is caught and sent to the tracker through
 * `TrackUIError`, along with the source and current status.
 */
using ALVITIA.Gaming.Flows;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class OnboardingSelectorViewModel : BaseViewModel
    {
        private readonly IXamarinTracker _xamarinTracker;
        private readonly FTUESource _source;
        /// <summary>
        /// Starts as NotSelected and drives `BrazeEvent`, both image names and `IsContinueEnabled`;
        /// only the two button handlers change it, and each sets a selected value.
        /// </summary>
        private OnboardingSelectorStatus _status;

        /// <summary>
        /// Raised after every button press, carrying the `BrazeEvent` computed from the status just
        /// set.
        /// </summary>
        internal EventHandler<OnboardingFlowEventArgs> StatusUpdated;

        public OnboardingSelectorViewModel(IXamarinTracker tracker, FTUESource source)
        {
            _status = OnboardingSelectorStatus.NotSelected;
            _xamarinTracker = tracker;
            NewToBettingCommand = new Command(ButtonPressed_NewToBetting);
            BetBeforeCommand = new Command(ButtonPressed_BetBefore);
            _source = source;
        }

        public Command NewToBettingCommand { get; }
        public Command BetBeforeCommand { get; }

        /// <summary>
        /// Null while nothing is selected, so any event args built then would carry a null name.
        /// </summary>
        public string BrazeEvent
        {
            get
            {
                switch (_status)
                {
                    case OnboardingSelectorStatus.NewToBetting:
                        return "BeginnerSBOnboarding";
                    case OnboardingSelectorStatus.BetBefore:
                        return "AdvancedSBOnboarding";
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Returns the colour asset only when this option is selected, e.g. after a BetBefore press
        /// this returns "NewToBettingGrayscale" and `BetBeforeImageSource` returns "BetBefore".
        /// </summary>
        public string NewToBettingImageSource
        {
            get
            {
                return (_status == OnboardingSelectorStatus.NewToBetting) ? "NewToBetting" : "NewToBettingGrayscale";
            }
        }

        public string BetBeforeImageSource
        {
            get
            {
                return (_status == OnboardingSelectorStatus.BetBefore) ? "BetBefore" : "BetBeforeGrayscale";
            }
        }

        /// <summary>
        /// Becomes true at the first press and, since no assignment sets NotSelected again, stays
        /// true afterwards.
        /// </summary>
        internal bool IsContinueEnabled
        {
            get
            {
                return _status != OnboardingSelectorStatus.NotSelected;
            }
        }

        /// <summary>
        /// The status is set before the notifications so bindings read the new image names, and
        /// `StatusUpdated` fires last so its `BrazeEvent` reflects the new choice.
        /// </summary>
        private void ButtonPressed_NewToBetting()
        {
            try
            {
                _status = OnboardingSelectorStatus.NewToBetting;
                OnPropertyChanged(nameof(NewToBettingImageSource));
                OnPropertyChanged(nameof(BetBeforeImageSource));
                StatusUpdated(this, new OnboardingFlowEventArgs { BrazeEvent = this.BrazeEvent });
            }
            catch (Exception ex)
            {
                // The exception is reported, not rethrown, so the command always returns normally.
                TrackUIError(this.GetType().ToString(), ex.Message, ex.StackTrace);
            }
        }

        private void ButtonPressed_BetBefore()
        {
            try
            {
                _status = OnboardingSelectorStatus.BetBefore;
                OnPropertyChanged(nameof(NewToBettingImageSource));
                OnPropertyChanged(nameof(BetBeforeImageSource));
                StatusUpdated(this, new OnboardingFlowEventArgs { BrazeEvent = this.BrazeEvent });
            }
            catch (Exception ex)
            {
                TrackUIError(this.GetType().ToString(), ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Builds one parameter dictionary holding a UI-error flag, the source, the current status
        /// and the given context, message and stack trace, then sends it as a single
        /// "SbNewOnboardingFlow" event.
        /// </summary>
        public void TrackUIError(string context, string message = "", string stackTrace = "")
        {
            var eventParams = new Dictionary<string, object>
            {
                ["IsUIError"] = true,
                ["Source"] = _source.ToString(),
                ["Status"] = _status.ToString(),
                ["Context"] = context,
                ["Message"] = message,
                ["StackTrace"] = stackTrace
            };

            _xamarinTracker.TrackEvent("SbNewOnboardingFlow", eventParams, false);
        }
    }
}
