/*
 * Base content view for bet list cells that tints its background by whether the bound bet is
 * expanded. The constructor reads both colours from application resources and has the subclass
 * build its content through InitializeCell. When the light-mode feature is on, it also reruns the
 * binding-context logic on each "ColorChange" message, so the colours are read again.
 * Binding-context changes move one PropertyChanged subscription from the old view model to the new
 * one. IsExpanded changes then animate the background between the dark and bright colours.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.ViewExtensions;
namespace ALVITIA.Betting.Views
{
    public abstract class BetViewCellCV : ContentView
    {
        public static string ADJUST_BRIGHTNESS_ANIMATION_NAME = "adjustBrightness";

        public Color BRIGHT_BACKGROUND;
        public Color DARK_BACKGROUND;
        public View View
        {
            get { return base.Content; }
            set { Content = value; }
        }

        /// <summary>
        /// The view model this cell is subscribed to, kept so the handler can be detached when the
        /// context changes.
        /// </summary>
        BetViewModel _viewModel;

        public BetViewCellCV()
        {
            BRIGHT_BACKGROUND = (Color)Application.Current.Resources["MYBETS_BRIGHT_BG"];
            DARK_BACKGROUND = (Color)Application.Current.Resources["MYBETS_DARK_BG"];
            // Must run before any binding-context handling, because View returns Content and the
            // colour code writes View.BackgroundColor.
            InitializeCell();

            if(BettingApp.Instance?.IsLightModeFeatureEnabled() == true)
            { 
                ALVITIA.Inf.Native.Utilities.SafeMessagingCenter.Subscribe<object>(this, "ColorChange", (_) =>
                {
                    OnBindingContextChanged();
                });
            }
        }

        protected abstract void InitializeCell();
        protected abstract void SetupCell(bool isRecycled);
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            var bindingContext = BindingContext as BetViewModelWrapper;

            if (bindingContext != null && Device.RuntimePlatform != Device.Android)
            {
                // Detaching from the previous model first stops its IsExpanded changes from
                // animating this cell after it has been rebound.
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged -= BetViewModel_PropertyChanged;
                }
                _viewModel = bindingContext.BetViewModel;
                if (_viewModel != null)
                {
                    if (_viewModel.IsExpanded)
                    {
                        View.BackgroundColor = GetBrightBackgroundColor();
                    }
                    else
                    {
                        View.BackgroundColor = GetDarkBackgroundColor();
                    }

                    _viewModel.PropertyChanged += BetViewModel_PropertyChanged;
                }
            }
            else if (_viewModel != null)
            {
                // Reached when the context is not a BetViewModelWrapper or the platform is
                // Android: the subscription is dropped and no background is set.
                _viewModel.PropertyChanged -= BetViewModel_PropertyChanged;
                _viewModel = null;
            }
        }

        void BetViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsExpanded")
            {
                // Expanding always animates from the dark colour to the bright one, while
                // collapsing starts from whatever background is current.
                if(_viewModel?.IsExpanded == true)
                    View.ColorTo(GetDarkBackgroundColor(), GetBrightBackgroundColor(), c =>
                    {
                        View.BackgroundColor = c;
                    }, 120, Easing.SpringOut);
                else if(_viewModel?.IsExpanded == false)
                    View.ColorTo(View.BackgroundColor, GetDarkBackgroundColor(), c =>
                    {
                        View.BackgroundColor = c;
                    }, 120, Easing.CubicOut);
            }                
        }

        /// <summary>
        /// Reads the resource on each call rather than using the constructor fields, so a
        /// "ColorChange" rerun picks up new values.
        /// </summary>
        Color GetBrightBackgroundColor()
        {
            return (Color)Application.Current.Resources["MYBETS_BRIGHT_BG"];
        }

        Color GetDarkBackgroundColor()
        {
            return (Color)Application.Current.Resources["MYBETS_DARK_BG"];
        }
    }

    
}
