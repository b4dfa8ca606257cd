/*
 * A flippable card with a compact state: setting IsCompact flips the card to its front if the back
 * is showing, then passes the new state to whichever front and back views implement ICompactCard.
 * When front content loads, the current state is applied again, without animation, on the main
 * thread.
 */
using System;
using Xamarin.Forms;
using ALVITIA.Inf.Native;
using ALVITIA.Native.Interfaces;
using ProgressRingControl.Forms.Plugin;

namespace ALVITIA.Native.Views.FlashBet
{
    public class CardView : FlippableCard
    {
        public static readonly BindableProperty IsCompactProperty = BindableProperty.Create("IsCompact", typeof(bool), typeof(CardView), null, BindingMode.OneWay, null, HandleIsCompactPropertyChanged);

        private static void HandleIsCompactPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as CardView).UpdateIsCompact();
        }

        public bool IsCompact
        {
            get { return (bool)GetValue(IsCompactProperty); }
            set { SetValue(IsCompactProperty, value); }
        }

        /// <summary>
        /// Animates when the property changes but not after front content loads; views that don't
        /// implement ICompactCard are skipped.
        /// </summary>
        void UpdateIsCompact(bool shouldAnimate = true)
        {
            if (IsCompact)
            {
                ResetCard();
            }
            
            if (FrontView is ICompactCard frontCompactCard) frontCompactCard.SetIsCompact(this, IsCompact, shouldAnimate);
            if (BackView is ICompactCard backCompactCard) backCompactCard.SetIsCompact(this, IsCompact, shouldAnimate);
        }

        public void ResetCard()
        {
            // Flips only when the back is showing. The flip is queued on the main thread, so
            // ResetCard returns before the flip finishes.
            if (Content == BackView)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await FlipToFront();
                });
            }
        }

        public override void OnFrontContentLoaded()
        {
            base.OnFrontContentLoaded();

            // Runs after the base handler, so the newly loaded front view gets the current compact
            // state.
            Device.BeginInvokeOnMainThread(() =>
            {
                UpdateIsCompact(false);
            });
        }
    }
}
