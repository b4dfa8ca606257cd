/*
 * Shows a possession indicator and a red-zone indicator for an event inside a FastCell, driven by
 * a bindable PossessionState that follows EventViewModel.PossessionState. Each change of that
 * property goes through a static callback to UpdatePossessionState, which gets both the old and
 * the new value. Depending on that pair, UpdatePossessionState either sets the visibility of
 * Card.PossessionView and Card.RedZoneView directly or animates between them with vertical drops
 * and horizontal slides. XAML setup and the binding happen in the constructor on iOS and in
 * InitializeCell otherwise, and the binding context is cleared when the cell loses its parent.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;

namespace ALVITIA.Gaming.Views
{
    public partial class ParlayCardBottomRow : FastCell
    {
        public ParlayCardBottomRow ()
        {
            // On iOS the constructor loads the XAML and sets the binding itself; on any other
            // platform it leaves the Card views and the binding to InitializeCell.
            if ( Device.RuntimePlatform == Device.iOS )
            {
                InitializeComponent();
                // The path resolves against the cell's BindingContext, so each change of the view
                // model's PossessionState reaches HandlePossessionStatePropertyChanged.
                SetBinding( PossessionStateProperty, new Binding( "EventViewModel.PossessionState" ) );
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
            SetBinding( PossessionStateProperty, new Binding( "EventViewModel.PossessionState" ) );
        }

        /// <summary>
        /// Nothing is reset on recycling, so the indicators keep the visibility and translations
        /// the last UpdatePossessionState left them with.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            //disposing
            if ( Parent == null )
            {
                // A null Parent is treated as the cell being disposed, and the view model is
                // detached from it.
                BindingContext = null;
            }
        }

        /// <summary>
        /// The default is Other, and any change out of Other takes the direct branch of
        /// UpdatePossessionState, so the first real value appears without animation.
        /// </summary>
        public static readonly BindableProperty PossessionStateProperty = BindableProperty.Create( nameof(PossessionState), typeof(EventPossessionState), typeof(ParlayCardBottomRow), EventPossessionState.Other, BindingMode.OneWay, propertyChanged: HandlePossessionStatePropertyChanged );

        /// <summary>
        /// The values are unboxed straight to EventPossessionState, and a bindable that is not a
        /// ParlayCardBottomRow is ignored.
        /// </summary>
        private static void HandlePossessionStatePropertyChanged( BindableObject bindable, object oldValue, object newValue )
        {
            (bindable as ParlayCardBottomRow)?.UpdatePossessionState( (EventPossessionState) oldValue, (EventPossessionState) newValue );
        }

        public EventPossessionState PossessionState
        {
            get => (EventPossessionState) GetValue( PossessionStateProperty );
            set => SetValue( PossessionStateProperty, value );
        }

        /// <summary>
        /// This is async void, so a further change that arrives while an animation is awaiting
        /// starts another run on the same two views.
        /// </summary>
        private async void UpdatePossessionState( EventPossessionState oldValue, EventPossessionState newValue )
        {
            // Without animation: no change, a switch between RedZone and RedZoneInterrupt, any
            // start from Other, or the feature turned off. For example, RedZone to
            // RedZoneInterrupt hides both views at once.
            if ( oldValue == newValue || (oldValue == EventPossessionState.RedZone && newValue == EventPossessionState.RedZoneInterrupt) || (oldValue == EventPossessionState.RedZoneInterrupt && newValue == EventPossessionState.RedZone) || (oldValue == EventPossessionState.Other || !FeatureManager.IsPossessionAnimationEnabled()))
            {
                Card.RedZoneView.IsVisible = ( newValue == EventPossessionState.RedZone );
                Card.PossessionView.IsVisible = ( newValue == EventPossessionState.HomeTeamPossession );
            }
            else if ( oldValue == EventPossessionState.HomeTeamPossession && newValue == EventPossessionState.None )
            {
                // The possession view rises 45 units over 200 ms, then is hidden with TranslationY
                // reset to 0 so later placements start from rest.
                await Card.PossessionView.TranslateTo( Card.PossessionView.TranslationX, Card.PossessionView.TranslationY - 45, 200 );
                Card.PossessionView.IsVisible = false;
                Card.PossessionView.TranslationY = 0;
            }
            else if ( oldValue == EventPossessionState.None && newValue == EventPossessionState.HomeTeamPossession )
            {
                // The view is placed 45 units above its rest position and dropped back to 0.
                Card.PossessionView.TranslationY = -45;
                Card.PossessionView.IsVisible = true;
                await Card.PossessionView.TranslateTo( Card.PossessionView.TranslationX, 0, 200 );
            }
            else if ( oldValue == EventPossessionState.HomeTeamPossession && newValue == EventPossessionState.RedZone )
            {
                // The possession view slides left by its own width. The red zone view then starts
                // one width to the left and slides in, for example from -80 to 0 when it is 80
                // wide.
                await Card.PossessionView.TranslateTo( Card.PossessionView.TranslationX - Card.PossessionView.Width, Card.PossessionView.TranslationY, 100 );
                Card.PossessionView.IsVisible = false;
                Card.PossessionView.TranslationX = 0;
                Card.RedZoneView.TranslationX = -Card.RedZoneView.Width;
                Card.RedZoneView.IsVisible = true;

                await Card.RedZoneView.TranslateTo( Card.RedZoneView.TranslationX + Card.RedZoneView.Width, Card.RedZoneView.TranslationY, 100 );
            }
            else if ( oldValue == EventPossessionState.RedZone && newValue == EventPossessionState.HomeTeamPossession )
            {
                // This mirrors the HomeTeamPossession to RedZone case, with the red zone view
                // leaving and the possession view sliding in.
                await Card.RedZoneView.TranslateTo( Card.RedZoneView.TranslationX - Card.RedZoneView.Width, Card.RedZoneView.TranslationY, 100 );
                Card.RedZoneView.IsVisible = false;
                Card.RedZoneView.TranslationX = 0;
                Card.PossessionView.TranslationX = -Card.PossessionView.Width;
                Card.PossessionView.IsVisible = true;

                await Card.PossessionView.TranslateTo( Card.PossessionView.TranslationX + Card.PossessionView.Width, Card.PossessionView.TranslationY, 100 );
            }
            else if ( oldValue == EventPossessionState.RedZone && newValue == EventPossessionState.None )
            {
                // The possession view first slides in to replace the red zone view, then rises
                // away, so both indicators end hidden.
                await Card.RedZoneView.TranslateTo( Card.RedZoneView.TranslationX - Card.RedZoneView.Width, Card.RedZoneView.TranslationY, 100 );
                Card.RedZoneView.IsVisible = false;
                Card.RedZoneView.TranslationX = 0;
                Card.PossessionView.TranslationX = -Card.PossessionView.Width;
                Card.PossessionView.IsVisible = true;

                await Card.PossessionView.TranslateTo( Card.PossessionView.TranslationX + Card.PossessionView.Width, Card.PossessionView.TranslationY, 100 );
                await Card.PossessionView.TranslateTo( Card.PossessionView.TranslationX, Card.PossessionView.TranslationY - 45, 200 );
                Card.PossessionView.IsVisible = false;
                Card.PossessionView.TranslationY = 0;
            }
            else if ( oldValue == EventPossessionState.RedZoneInterrupt && newValue == EventPossessionState.HomeTeamPossession )
            {
                // The 200 ms wait comes before the possession view drops in.
                await Task.Delay( 200 );
                Card.PossessionView.TranslationY = -45;
                Card.PossessionView.IsVisible = true;
                await Card.PossessionView.TranslateTo( Card.PossessionView.TranslationX, 0, 200 );
            }
            else if ( oldValue == EventPossessionState.None && newValue == EventPossessionState.RedZone )
            {
                // The possession view drops in first, then slides out so the red zone view can
                // slide in from the left.
                Card.PossessionView.TranslationY = -45;
                Card.PossessionView.IsVisible = true;
                await Card.PossessionView.TranslateTo( Card.PossessionView.TranslationX, 0, 200 );
                await Card.PossessionView.TranslateTo( Card.PossessionView.TranslationX - Card.PossessionView.Width, Card.PossessionView.TranslationY, 100 );
                Card.PossessionView.IsVisible = false;
                Card.PossessionView.TranslationX = 0;
                Card.RedZoneView.TranslationX = -Card.RedZoneView.Width;
                Card.RedZoneView.IsVisible = true;

                await Card.RedZoneView.TranslateTo( Card.RedZoneView.TranslationX + Card.RedZoneView.Width, Card.RedZoneView.TranslationY, 100 );
            }
            else if ( oldValue == EventPossessionState.HomeTeamPossession && newValue == EventPossessionState.RedZoneInterrupt )
            {
                // This uses the same exit as HomeTeamPossession to None: rise, hide, reset.
                await Card.PossessionView.TranslateTo( Card.PossessionView.TranslationX, Card.PossessionView.TranslationY - 45, 200 );
                Card.PossessionView.IsVisible = false;
                Card.PossessionView.TranslationY = 0;
            }
            else
            {
                // Any remaining pair, such as None to RedZoneInterrupt, falls back to direct
                // visibility; here that hides both views.
                Card.RedZoneView.IsVisible = ( newValue == EventPossessionState.RedZone );
                Card.PossessionView.IsVisible = ( newValue == EventPossessionState.HomeTeamPossession );
            }
        }
    }
}
