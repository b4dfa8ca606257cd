/*
 * Drives an onboarding page by wrapping an OnboardingSelectorViewModel and copying the selector's
 * chosen event name into BrazeEvent. Its skip and continue commands log a tracking event, then
 * raise OnSkip or OnContinue for the owning flow. The selector decides whether continue is
 * enabled. Each BrazeEvent change re-raises IsContinueEnabled and ContinueButtonOpacity, so the
 * button follows the selection. Every logged action is tagged with the source given at
 * construction.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;

using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Gaming.Flows;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// Carries the chosen event name from the continue button to the OnContinue handler.
    /// </summary>
    public class OnboardingFlowEventArgs : EventArgs
    {
        public string BrazeEvent;
    }

    public class OnboardingPageViewModel : BaseViewModel
    {
        private string _brazeEvent;
        private IXamarinTracker _tracker;
        private FTUESource _source;

        /// <summary>
        /// Both handlers are invoked without a null check, so the owner must assign them before the
        /// buttons are used.
        /// </summary>
        internal EventHandler<OnboardingFlowEventArgs> OnContinue;
        internal EventHandler OnSkip;

        public string BrazeEvent
        {
            get => _brazeEvent;
            set
            {
                _brazeEvent = value;
                OnPropertyChanged(nameof(BrazeEvent));
                OnPropertyChanged(nameof(IsContinueEnabled));
                OnPropertyChanged(nameof(ContinueButtonOpacity));
            }
        }
        public bool IsContinueEnabled => SelectorViewModel.IsContinueEnabled;
        /// <summary>
        /// The continue button is drawn at half opacity while it is disabled.
        /// </summary>
        public double ContinueButtonOpacity => IsContinueEnabled ? 1 : 0.5;
        public Command SkipCommand { get; }
        public Command ContinueCommand { get; }
        public OnboardingSelectorViewModel SelectorViewModel { get; set; }

        /// <summary>
        /// The selector's initial event is copied into BrazeEvent right away, and the subscription
        /// makes later selections flow through OnboardingSelectionUpdated.
        /// </summary>
        public OnboardingPageViewModel(IXamarinTracker tracker, FTUESource source)
        {
            SelectorViewModel = new OnboardingSelectorViewModel(tracker, source);
            BrazeEvent = SelectorViewModel.BrazeEvent;
            SelectorViewModel.StatusUpdated += OnboardingSelectionUpdated;
            SkipCommand = new Command(ButtonClicked_Skip);
            ContinueCommand = new Command(ButtonClicked_Continue);
            _tracker = tracker;
            _source = source;
        }

        ~OnboardingPageViewModel()
        {
            SelectorViewModel.StatusUpdated -= OnboardingSelectionUpdated;
        }

        /// <summary>
        /// Each selection change updates BrazeEvent, which refreshes the continue state, and sends
        /// the event name itself to the tracker.
        /// </summary>
        private void OnboardingSelectionUpdated(object sender, OnboardingFlowEventArgs e)
        {
            BrazeEvent = e.BrazeEvent;
            _tracker.TrackEvent(BrazeEvent);
        }

        /// <summary>
        /// The skip is tracked before OnSkip is raised. Any exception from tracking or from the
        /// handler is reported through the selector's UI error tracking instead of being thrown.
        /// </summary>
        private void ButtonClicked_Skip()
        {
            try
            {
                var properties = new Dictionary<string, object>
                {
                    { "Action", "PressedSkip" },
                };
                TrackOnboardingFlowEvent(properties);
                OnSkip(this, EventArgs.Empty);            
            }
            catch(Exception ex)
            {                
                SelectorViewModel.TrackUIError(GetType().ToString(), ex.Message, ex.StackTrace);
            }
        }

        private void ButtonClicked_Continue()
        {
            // This guard blocks the command itself, not just the button, so continue is ignored
            // while no valid selection exists.
            if(!IsContinueEnabled)
                return;

            try
            {                
                // The current BrazeEvent is logged as the selected option and is also handed to
                // OnContinue.
                var properties = new Dictionary<string, object>
                {
                    { "SelectedOption", BrazeEvent },
                    { "Action", "PressedContinue" },
                };
                TrackOnboardingFlowEvent(properties);
                OnContinue(this, new OnboardingFlowEventArgs { BrazeEvent = BrazeEvent } );            
            }
            catch(Exception ex)
            {                
                SelectorViewModel.TrackUIError(GetType().ToString(), ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// All onboarding actions are logged under one event name. A null dictionary is replaced,
        /// and Source is written last, so it overrides any Source key passed in.
        /// </summary>
        private void TrackOnboardingFlowEvent(Dictionary<string, object> properties = null)
        {
            var name = "SbNewOnboardingFlow";

            if (properties == null)
            {
                properties = new Dictionary<string, object>();
            }

            properties["Source"] = _source.ToString();
            
            _tracker.TrackEvent(name, properties);
        }
    }
}
