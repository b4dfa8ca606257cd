/*
 * Code-behind for an event page's content view that sets up slider-game visibility, the
 * same-game-parlay switch template and, behind a feature flag, a compact game tracker template
 * when it is built. Once its binding context becomes an EventDetailPageViewModel, it sets the
 * parent page's tracking title, listens for property changes and reveals the inline video view
 * model whenever that property changes. Attaching to an EventPage borrows the parent's minimized
 * bet slip and slider button. Detaching unbinds the slip, unsubscribes and disposes the view
 * model, stops media playback and clears the binding context.
 */
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.Models;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Views;
using ALVITIA.Native.Views.EventPage;
using MagicGradients;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.SportingEvents.Views;
using ALVITIA.Casino.ViewModels;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EventPageContent : BaseEventPage
    {
        /// <summary>
        /// Current view model; replaced on each new context and disposed and nulled when the view
        /// loses its parent.
        /// </summary>
        EventDetailPageViewModel _viewModel;

        private EventPage EventPage
        {
            get
            {
                // Yields null when there is no parent or the parent is not an EventPage, so every
                // caller checks for null.
                return Parent as EventPage;
            }
        }

        public EventPageContent()
        {
            InitializeComponent();

            // If the located instance is not the concrete view model type, the `as` cast gives
            // null and the binding has no source.
            if (FeatureManager.IsSliderV2CasinoGameEnabled())
            {
                SetBinding(IsSliderGameVisibleProperty, new Binding("IsVisible", source: NativeApp.Instance.DependencyLocator.Get<ISliderGamesButtonV2ViewModel>() as SliderGamesButtonV2ViewModel));
            }
            else
            {
                SetBinding(IsSliderGameVisibleProperty, new Binding("IsVisible", source: NativeApp.Instance.DependencyLocator.Get<ISliderGamesButtonViewModel>() as SliderGamesButtonViewModel));
            }
            SameGameParlaySwitch = GetSameGameParlaySwitchTemplate();

            if (FeatureManager.IsEventPageCompactGameTrackerEnabled())
            {
                CompactGameTracker = new DataTemplate(() =>
                {
                    // Each time the template is realized it builds a new tracker, bound to the
                    // CompactGameTrackerVM property of the inherited context.
                    var gameTracker = new CompactGameTracker() { Padding = new Thickness(15, 0) };

                    gameTracker.SetDynamicResource(BackgroundColorProperty, "DYNAMIC_BG");
                    gameTracker.SetBinding(BindingContextProperty, new Binding("CompactGameTrackerVM"));
                    return gameTracker;
                });
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is EventDetailPageViewModel viewModel)
            {
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged -= ViewModel_PropertyChanged;
                }
                this._viewModel = viewModel;

                // With LeagueName "Premier" and PageTitle "A vs B" the title becomes "Premier: A
                // vs B"; it is skipped when the parent is not an EventPage.
                var eventPage = EventPage;
                if (eventPage != null)
                {
                    eventPage.TrackingTitle = $"{_viewModel.LeagueName}: {_viewModel.PageTitle}";
                }

                // Subscribes on every view model assignment; the earlier view model's handler is
                // detached first.
                _viewModel.PropertyChanged += ViewModel_PropertyChanged;
                // Runs once here so a video view model that is already set is shown without
                // waiting for a change notification.
                PrepStreamingViewModel();
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent == null)
            {
                if (MinimizedBetSlip != null)
                {
                    // The binding is removed before the reference is cleared so the translation
                    // value stops following the detached slip.
                    RemoveBinding(MinimizedBetSlipTranslationYProperty);
                    MinimizedBetSlip = null;
                }

                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged -= ViewModel_PropertyChanged;

                    _viewModel.Dispose();
                    _viewModel = null;
                }

                // Stop is awaited inside a posted action, so teardown goes on without waiting for
                // playback to end.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await GamingMediaManager.Stop();
                });

                // This re-enters OnBindingContextChanged, but null is not an
                // EventDetailPageViewModel, so nothing resubscribes.
                BindingContext = null;
            }
            else
            {
                var parent = EventPage;
                if (parent != null)
                {
                    var minimizedBetSlip = parent.MinimizedBetSlip;
                    if (minimizedBetSlip != null)
                    {
                        MinimizedBetSlip = minimizedBetSlip;
                        // The translation property now follows the slip's TranslationY until the
                        // view is detached.
                        SetBinding(MinimizedBetSlipTranslationYProperty, new Binding("TranslationY", source: minimizedBetSlip));
                    }

                    var sliderButton = parent.SliderGamesButton;
                    if (sliderButton != null)
                    {
                        SliderGamesButton = sliderButton;
                    }
                }
            }
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to InLineVideoViewModel matters; every other property name is ignored.
            if (e.PropertyName == nameof(_viewModel.InLineVideoViewModel))
            {
                PrepStreamingViewModel();
            }
        }

        private void PrepStreamingViewModel()
        {
            // Does nothing when the video view model is null.
            _viewModel.InLineVideoViewModel?.MakeVisible();
        }

        public DataTemplate GetSameGameParlaySwitchTemplate()
        {
            return this.SgpToggleTemplate;
        }
    }
}
