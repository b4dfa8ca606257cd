/*
 * Shows one of several footer variants under an event page by toggling child visibility whenever
 * the bindable FooterStateUpdater value changes: a market-list skeleton, a pre-pack loading
 * animation, an error view or a plain box view. The property's change handler applies the
 * visibility set for the new state and then reports that state to an optional callback supplied at
 * construction. UpdateErrorSectionHeight resizes the error view on its own, apart from the state
 * switch.
 */
using System;
using ALVITIA.Native.ViewModels.EventPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
#pragma warning disable CA1822

namespace ALVITIA.Native.Views.EventPage
{
    public partial class EventPageFooter : StackLayout
    {
        /// <summary>
        /// Xamarin.Forms runs this handler only when the value actually changes, so the default
        /// None is never applied through it and the footer's first look comes from its XAML until
        /// another state is set. Each listed case sets the footer's own visibility and all four
        /// children's explicitly, so no state depends on what the previous one left behind; a value
        /// outside the listed cases changes nothing but still reaches the callback.
        /// </summary>
        public static readonly BindableProperty FooterStateUpdaterProperty =
            BindableProperty.Create(nameof(FooterStateUpdater), typeof(FooterStateEnum), typeof(EventPageFooter),
                FooterStateEnum.None, BindingMode.OneWay, propertyChanged: (bindable, _, newvalue) =>
                {
                    var value = (FooterStateEnum) newvalue;
                    // A bindable that is not a footer is ignored, and the callback is not invoked
                    // for it.
                    if (bindable is not EventPageFooter eventPageFooter)
                    {
                        return;
                    }

                    switch (value)
                    {
                        case FooterStateEnum.MarketListSkeleton:
                            eventPageFooter.IsVisible = true;
                            eventPageFooter.MarketListSkeleton.IsVisible = true;
                            eventPageFooter.BoxView.IsVisible = true;
                            eventPageFooter.ErrorView.IsVisible = false;
                            eventPageFooter.PrePackFiltersLoadingAnimationView.IsVisible = false;
                            break;
                        case FooterStateEnum.PrePackLoadingAnimationEventPage:
                            eventPageFooter.IsVisible = true;
                            // The two pre-pack states differ only in the flag passed here: false
                            // for the event page, true for the league page.
                            eventPageFooter.PrePackFiltersLoadingAnimationView.UpdateEventCardVisibility(false);
                            eventPageFooter.PrePackFiltersLoadingAnimationView.IsVisible = true;
                            eventPageFooter.ErrorView.IsVisible = false;
                            eventPageFooter.MarketListSkeleton.IsVisible = false;
                            eventPageFooter.BoxView.IsVisible = false;
                            break;
                        case FooterStateEnum.PrePackLoadingAnimationLeaguePage:
                            eventPageFooter.IsVisible = true;
                            eventPageFooter.PrePackFiltersLoadingAnimationView.UpdateEventCardVisibility(true);
                            eventPageFooter.PrePackFiltersLoadingAnimationView.IsVisible = true;
                            eventPageFooter.ErrorView.IsVisible = false;
                            eventPageFooter.MarketListSkeleton.IsVisible = false;
                            eventPageFooter.BoxView.IsVisible = false;
                            break;
                        case FooterStateEnum.ErrorView:
                            eventPageFooter.IsVisible = true;
                            eventPageFooter.ErrorView.IsVisible = true;
                            eventPageFooter.MarketListSkeleton.IsVisible = false;
                            eventPageFooter.PrePackFiltersLoadingAnimationView.IsVisible = false;
                            eventPageFooter.BoxView.IsVisible = false;
                            break;
                        // None keeps the footer visible with only the box view shown.
                        case FooterStateEnum.None:
                            eventPageFooter.IsVisible = true;
                            eventPageFooter.BoxView.IsVisible = true;
                            eventPageFooter.ErrorView.IsVisible = false;
                            eventPageFooter.PrePackFiltersLoadingAnimationView.IsVisible = false;
                            eventPageFooter.MarketListSkeleton.IsVisible = false;
                            break;
                        // Hidden collapses the footer itself as well as every child.
                        case FooterStateEnum.Hidden:
                            eventPageFooter.IsVisible = false;
                            eventPageFooter.BoxView.IsVisible = false;
                            eventPageFooter.ErrorView.IsVisible = false;
                            eventPageFooter.PrePackFiltersLoadingAnimationView.IsVisible = false;
                            eventPageFooter.MarketListSkeleton.IsVisible = false;
                            break;
                    }
                    // Runs after the visibilities are set, so the callback sees the new layout;
                    // the field is null when the parameterless constructor was used.
                    eventPageFooter._onStateChanged?.Invoke(value);
                });

        public FooterStateEnum FooterStateUpdater
        {
            get => (FooterStateEnum) GetValue(FooterStateUpdaterProperty);
            set => SetValue(FooterStateUpdaterProperty, value);
        }
        
        private readonly Action<FooterStateEnum>? _onStateChanged;
        public EventPageFooter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The callback is stored before InitializeComponent, so any state change made while the
        /// XAML loads already reaches it.
        /// </summary>
        public EventPageFooter(Action<FooterStateEnum> onStateChanged)
        {
            _onStateChanged = onStateChanged;
            InitializeComponent();
        }

        /// <summary>
        /// Skips the resize when the error view's rendered Height is within 0.2001 of the requested
        /// height; for example Height 300.1 against 300 differs by 0.1, so nothing happens, and a
        /// width change alone is ignored too. Otherwise both size requests are set and the view's
        /// layout is forced to recompute at once.
        /// </summary>
        public void UpdateErrorSectionHeight(double height, double width)
        {
            if (Math.Abs(ErrorView.Height - height) < 0.2001)
            {
                return;
            }
            ErrorView.HeightRequest = height;
            ErrorView.WidthRequest = width;
            ErrorView.ForceLayout();
        }
    }
}
