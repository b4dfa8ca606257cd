/*
 * Tracks whether the same-game-parlay toggle is visible and whether it is switched on. It reports
 * each on/off change to a callback supplied by the owner. Setting visibility pushes the same value
 * into three display flags, and each flag's setter ignores that value and recomputes it from
 * visibility, a feature flag and experiment groups. Hiding the toggle also turns it off.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.SportingEvents.ViewModels
{
    public class SameGameParlaySwitchViewModel : BaseViewModel
    {
        private Action<bool> OnSGPToggleStateChanged;
        private bool _isSGPToggleVisible;

        private bool _showToggleA;
        private bool _showToggleB;
        private bool _showToggleC;
        private bool _isSGPToggledOn;

        public SameGameParlaySwitchViewModel(Action<bool> onSGPToggleStateChanged, bool isSwitchToggled = false)
        {
            OnSGPToggleStateChanged = onSGPToggleStateChanged;
            // Assigned to the field directly, so the callback is not invoked for the starting
            // state.
            _isSGPToggledOn = isSwitchToggled;
        }

        public bool IsSGPToggleVisible
        {
            get => _isSGPToggleVisible;
            set
            {
                SetProperty(ref _isSGPToggleVisible, value, nameof(IsSGPToggleVisible), () =>
                {
                    // Forcing the toggle off goes through the IsSGPToggledOn setter, so the
                    // owner's callback is told the toggle was switched off.
                    if (!IsSGPToggleVisible)
                    {
                        IsSGPToggledOn = false;
                    }
                    // These setters throw away the assigned value and recompute their own
                    // condition, so assigning here only triggers that recomputation.
                    ShowToggleA = value;
                    ShowToggleB = value;
                    ShowToggleC = value;
                });
            }
        }

        public bool ShowToggleA
        {
            get => _showToggleA;
            // A shows only when the toggle is visible, the feature is enabled and the user is in
            // experiment group A.
            set => SetProperty(ref _showToggleA, IsSGPToggleVisible && FeatureManager.IsSB_SameGameParlayToggleEnabled() && ExperimentEvaluator.CheckExperiment(ExperimentEvaluator.ExperimentName.JourneyExpInternal, ExperimentEvaluator.ExperimentGroup.JourneyExpInternalAV1, true), nameof(ShowToggleA));
        }

        public bool ShowToggleB
        {
            get => _showToggleB;
            set => SetProperty(ref _showToggleB, IsSGPToggleVisible && FeatureManager.IsSB_SameGameParlayToggleEnabled() && ExperimentEvaluator.CheckExperiment(ExperimentEvaluator.ExperimentName.JourneyExpInternal, ExperimentEvaluator.ExperimentGroup.JourneyExpInternalBV1, true), nameof(ShowToggleB));
        }

        public bool ShowToggleC
        {
            get => _showToggleC;
            // C is the fallback. It shows when the toggle is visible and either the feature is
            // off, the user is in group C, or the user is in neither A nor B. For example, with
            // the feature on and the user in group A only, A is true and C is false.
            set => SetProperty(ref _showToggleC, IsSGPToggleVisible && (!FeatureManager.IsSB_SameGameParlayToggleEnabled() ||
                                                                                     ExperimentEvaluator.CheckExperiment(ExperimentEvaluator.ExperimentName.JourneyExpInternal, ExperimentEvaluator.ExperimentGroup.JourneyExpInternalCV1, true) ||
                                                                                     (!ExperimentEvaluator.CheckExperiment(ExperimentEvaluator.ExperimentName.JourneyExpInternal, ExperimentEvaluator.ExperimentGroup.JourneyExpInternalAV1, true) && !ExperimentEvaluator.CheckExperiment(ExperimentEvaluator.ExperimentName.JourneyExpInternal, ExperimentEvaluator.ExperimentGroup.JourneyExpInternalBV1, true))), nameof(ShowToggleC));
        }

        [TrackProperty("IsToggledOn")]
        public bool IsSGPToggledOn
        {
            get => _isSGPToggledOn;
            set
            {
                SetProperty(ref _isSGPToggledOn, value, nameof(IsSGPToggledOn), () =>
                {
                    // Dispose sets this callback to null, so changing the value after Dispose
                    // makes Invoke throw NullReferenceException.
                    OnSGPToggleStateChanged.Invoke(value);
                });
            }
        }

        public void Dispose()
        {
            // Releases the owner's callback, so toggle changes must stop after this call.
            OnSGPToggleStateChanged = null;
        }
    }
}
