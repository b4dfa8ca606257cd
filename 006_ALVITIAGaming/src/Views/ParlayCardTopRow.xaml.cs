/*
 * Shows a list row whose Card holds two indicator views, PossessionView and RedZoneView, and
 * animates them as the bound event's possession state changes. A bindable PossessionState is bound
 * to EventViewModel.PossessionState. Each change goes through the static property-changed handler
 * to UpdatePossessionState, which picks by the old and new state. It either snaps the two views'
 * visibility or runs a chain of TranslateTo slides. Each slide chain ends with a view either
 * hidden with its translation reset or visible at offset zero, so the next chain starts from a
 * known position.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class ParlayCardTopRow : FastCell
    {
        /// <summary>
        /// Defaults to NoState, so the first bound value arrives with NoState as the old value and
        /// UpdatePossessionState applies it without animation.
        /// </summary>
        public static readonly BindableProperty PossessionStateProperty = BindableProperty.Create(nameof(PossessionState), typeof(EventPossessionState), typeof(ParlayCardTopRow), EventPossessionState.NoState, propertyChanged: HandlePossessionStatePropertyChanged);

        /// <summary>
        /// On iOS the constructor loads the XAML and sets the binding at once; on other platforms
        /// both steps wait for the InitializeCell override.
        /// </summary>
        public ParlayCardTopRow()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
                // The path is resolved against the cell's BindingContext, so the row follows
                // whichever event view model the list gives it.
                SetBinding(ParlayCardTopRow.PossessionStateProperty, new Binding("EventViewModel.PossessionState"));
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
            SetBinding(ParlayCardTopRow.PossessionStateProperty, new Binding("EventViewModel.PossessionState"));
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // Once the cell is detached from its parent, its BindingContext is cleared so it no
            // longer follows the previous item's view model.
            if (Parent == null)
            {
                BindingContext = null;
            }
        }

        //------------------------------------------------------------
        #region PossessionState

        private static void HandlePossessionStatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as ParlayCardTopRow)?.UpdatePossessionState((EventPossessionState)oldValue, (EventPossessionState)newValue);
        }

        public EventPossessionState PossessionState
        {
            get => (EventPossessionState)GetValue(ParlayCardTopRow.PossessionStateProperty);
            set => SetValue(ParlayCardTopRow.PossessionStateProperty, value);
        }

        /// <summary>
        /// The change handler does not await the returned task, so a later state change can start
        /// while an earlier slide is still running.
        /// </summary>
        private async Task UpdatePossessionState(EventPossessionState oldValue, EventPossessionState newValue)
        {
            // Snaps without animation in four cases: the state is unchanged, it moves between
            // PossessionChange and PossessionRedZone in either direction, the old state is
            // NoState, or the possession-animation feature is off. After the snap, only
            // RedZoneView shows for PossessionRedZone and only PossessionView shows for
            // Possession.
            if (oldValue == newValue || (oldValue == EventPossessionState.PossessionChange && newValue == EventPossessionState.PossessionRedZone) ||
                (oldValue == EventPossessionState.PossessionRedZone && newValue == EventPossessionState.PossessionChange) || oldValue == EventPossessionState.NoState || !FeatureManager.IsPossessionAnimationEnabled())
            {
                Card.RedZoneView.IsVisible = newValue == EventPossessionState.PossessionRedZone;
                Card.PossessionView.IsVisible = newValue == EventPossessionState.Possession;
            }
            else
            {
                if (oldValue == EventPossessionState.NoPossession && newValue == EventPossessionState.Possession)
                {
                    // Starts 45 units below its rest position and slides up to offset 0 over 200
                    // ms.
                    Card.PossessionView.TranslationY = 45;
                    Card.PossessionView.IsVisible = true;

                    await Card.PossessionView.TranslateTo(Card.PossessionView.TranslationX, 0, 200);
                }
                else if (oldValue == EventPossessionState.Possession && newValue == EventPossessionState.NoPossession)
                {
                    // Slides 45 units down from its current offset, then hides and resets so the
                    // next slide-in starts from 0.
                    await Card.PossessionView.TranslateTo(Card.PossessionView.TranslationX, Card.PossessionView.TranslationY + 45, 200);

                    Card.PossessionView.IsVisible = false;
                    Card.PossessionView.TranslationY = 0;
                }
                else if (oldValue == EventPossessionState.Possession && newValue == EventPossessionState.PossessionRedZone)
                {
                    // Slides the possession view left by its own width over 100 ms; for a width of
                    // 120 it moves from X 0 to -120, then is hidden and reset to 0. The red-zone
                    // view then starts one width to the left and slides back to 0, taking the
                    // possession view's place.
                    await Card.PossessionView.TranslateTo(Card.PossessionView.TranslationX - Card.PossessionView.Width, Card.PossessionView.TranslationY, 100);
                    Card.PossessionView.IsVisible = false;
                    Card.PossessionView.TranslationX = 0;

                    // Red zone
                    Card.RedZoneView.TranslationX = -Card.RedZoneView.Width;
                    Card.RedZoneView.IsVisible = true;
                    await Card.RedZoneView.TranslateTo(Card.RedZoneView.TranslationX + Card.RedZoneView.Width, Card.RedZoneView.TranslationY, 100);
                }
                else if (oldValue == EventPossessionState.PossessionRedZone && newValue == EventPossessionState.Possession)
                {
                    // Mirrors the Possession to PossessionRedZone swap: the red-zone view slides
                    // out to the left, then the possession view slides in from one width left of
                    // its rest position.
                    await Card.RedZoneView.TranslateTo(Card.RedZoneView.TranslationX - Card.RedZoneView.Width, Card.RedZoneView.TranslationY, 100);

                    Card.RedZoneView.IsVisible = false;
                    Card.RedZoneView.TranslationX = 0;

                    Card.PossessionView.TranslationX = -Card.PossessionView.Width;
                    Card.PossessionView.IsVisible = true;

                    await Card.PossessionView.TranslateTo(Card.PossessionView.TranslationX + Card.PossessionView.Width, Card.PossessionView.TranslationY, 100);
                }
                else if (oldValue == EventPossessionState.PossessionChange && newValue == EventPossessionState.Possession)
                {
                    // Pauses 200 ms, the same length as the slide-down used for Possession to
                    // PossessionChange, before the possession view rises into place.
                    await Task.Delay(200);

                    Card.PossessionView.TranslationY = 45;
                    Card.PossessionView.IsVisible = true;

                    await Card.PossessionView.TranslateTo(Card.PossessionView.TranslationX, 0, 200);
                }
                else if (oldValue == EventPossessionState.PossessionRedZone && newValue == EventPossessionState.NoPossession)
                {
                    // Chains two moves: the possession view first replaces the red-zone view by
                    // sliding in from the left, then drops 45 units and is hidden with Y reset, so
                    // neither view is left visible.
                    await Card.RedZoneView.TranslateTo(Card.RedZoneView.TranslationX - Card.RedZoneView.Width, Card.RedZoneView.TranslationY, 100);

                    Card.RedZoneView.IsVisible = false;
                    Card.RedZoneView.TranslationX = 0;

                    Card.PossessionView.TranslationX = -Card.PossessionView.Width;
                    Card.PossessionView.IsVisible = true;

                    await Card.PossessionView.TranslateTo(Card.PossessionView.TranslationX + Card.PossessionView.Width, Card.PossessionView.TranslationY, 100);
                    await Card.PossessionView.TranslateTo(Card.PossessionView.TranslationX, Card.PossessionView.TranslationY + 45, 200);

                    Card.PossessionView.IsVisible = false;
                    Card.PossessionView.TranslationY = 0;
                }
                else if (oldValue == EventPossessionState.Possession && newValue == EventPossessionState.PossessionChange)
                {
                    // Uses the same 200 ms slide-down, hide and reset as Possession to
                    // NoPossession.
                    await Card.PossessionView.TranslateTo(Card.PossessionView.TranslationX, Card.PossessionView.TranslationY + 45, 200);

                    Card.PossessionView.IsVisible = false;
                    Card.PossessionView.TranslationY = 0;
                }
                else if (oldValue == EventPossessionState.NoPossession && newValue == EventPossessionState.PossessionRedZone)
                {
                    // Chains the NoPossession to Possession slide-up with the Possession to
                    // PossessionRedZone swap, so the possession view appears briefly before the
                    // red-zone view replaces it.
                    Card.PossessionView.TranslationY = 45;
                    Card.PossessionView.IsVisible = true;

                    await Card.PossessionView.TranslateTo(Card.PossessionView.TranslationX, 0, 200);
                    await Card.PossessionView.TranslateTo(Card.PossessionView.TranslationX - Card.PossessionView.Width, Card.PossessionView.TranslationY, 100);

                    Card.PossessionView.IsVisible = false;
                    Card.PossessionView.TranslationX = 0;

                    Card.RedZoneView.TranslationX = -Card.RedZoneView.Width;
                    Card.RedZoneView.IsVisible = true;

                    await Card.RedZoneView.TranslateTo(Card.RedZoneView.TranslationX + Card.RedZoneView.Width, Card.RedZoneView.TranslationY, 100);
                }
                else
                {
                    // Any old and new pair without its own chain falls back to the same visibility
                    // snap as the first branch.
                    Card.RedZoneView.IsVisible = newValue == EventPossessionState.PossessionRedZone;
                    Card.PossessionView.IsVisible = newValue == EventPossessionState.Possession;
                }
            }
        }

        #endregion
    }
}
