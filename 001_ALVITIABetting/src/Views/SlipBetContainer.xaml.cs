/*
 * Shows one bet in the slip as a row that can be swiped left to reveal a red background with a
 * trash can, and that can animate its own removal. A pan moves ViewToScroll sideways, and a
 * completed pan snaps it either open at -78 or closed at 0. _previousScrollPosition keeps the
 * resting offset so that the next pan continues from it. On binding, the view model's
 * RemoveViewAction is wired to the removal animation. That animation collapses the row, fades it
 * and slides it off screen, then takes the row out of its parent.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native.Helpers;
using Xamarin.Forms;
using System.Collections.Generic;
using ALVITIA.Native.Accessibility;

namespace ALVITIA.Betting.Views
{
    public partial class SlipBetContainer
    {
        /// <summary>
        /// This flag is fixed at construction. When it is false, binding never sets
        /// RemoveViewAction, so the view model cannot start the removal animation.
        /// </summary>
        private bool _shouldAddRemoveAnimation;
        /// <summary>
        /// Holds the resting TranslationX, which is 0 or -78. Pan totals are measured from where
        /// the gesture started, so the drag offset is TotalX plus this value.
        /// </summary>
        private double _previousScrollPosition;
        /// <summary>
        /// Set on every running pan update; the Android timer compares against it to tell that
        /// updates have stopped.
        /// </summary>
        private DateTime _lastRunningPanTime;

        public SlipBetContainer(bool shouldAddRemoveAnimation)
        {
            InitializeComponent();
            _shouldAddRemoveAnimation = shouldAddRemoveAnimation;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // A container bound to new data always starts in the closed position.
            ResetPosition();
            if (BindingContext is SlipSingleBetContainerViewModel vm && _shouldAddRemoveAnimation)
            {
                vm.RemoveViewAction = () => RemovePickAnimation();

                if (vm.SlipBetViewModel is SlipSingleViewModel svm)
                {
                    vm.ShouldShowBetshare = !svm.IsSGP;
                }
            }
        }

        private async void RemovePickAnimation(bool shouldRemoveView = true)
        {
            // The animation runs only when the parent is a StackLayout holding at least one
            // SlipBetContainer, and this row counts as one.
            if (ViewToScroll.Height >= 0 && (Parent as StackLayout)?.Children?.Where(child => child is SlipBetContainer).Count() >= 1)
            {
                // Shrinks the first row from the current content height to 0 over 250 ms in 16 ms
                // steps. At the same time the content fades and slides left by a full screen
                // width.
                this.Animate("heightChange", (obj) =>
                {
                    RowDefinitions[0].Height = obj;
                }, ViewToScroll.Height, 0, 16, 250, Easing.CubicOut);

                ViewToScroll.FadeTo(0, 250, Easing.CubicOut).DKHandleExceptionDefault();
                TrashCan.FadeTo(0, 250, Easing.CubicOut).DKHandleExceptionDefault();
               
                ViewToScroll.TranslateTo(-AppHelper.ScreenSize.Width, 0, 250, Easing.CubicOut).DKHandleExceptionDefault();
                // The animations are not awaited one by one, so this waits their shared 250 ms
                // before the row is removed.
                await Task.Delay(250);

                if (shouldRemoveView && this != null)            
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        (Parent as StackLayout)?.Children?.Remove(this);
                        BettingApp.Instance.BetSlipNavigator.RemoveHeaderViews();
                    });
                }
            }
        }

        private void ResetPosition()
        {
            // The chained assignment resets both the visual offset and the stored resting offset
            // to 0.
            _previousScrollPosition = ViewToScroll.TranslationX = 0;
        }

        void Handle_Tapped(object sender, System.EventArgs e)
        {
            try
            {
                if(BindingContext is SlipSingleBetContainerViewModel vm)
                {
                    // Any exception here, for example from reading the selected outcome, is
                    // swallowed, so tracking a tap never breaks the tap.
                    var parameters = new Dictionary<string, object> { { "Outcome_id", vm.GetSlipSingle().SelectedOutcomeModel.OutcomeId }, { "Component", "RemoveOutcome" } };
                    BettingApp.Instance.DependencyLocator.Get<Native.Interfaces.IXamarinTracker>().TrackCustomTapEvent(sender as View, parameters);
                }
            }
            catch (Exception)
            {
                //no-op
            }
        }

        async void Handle_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            // The row is three levels below an ActionRequiredCardView when it sits inside one.
            var parentCard = (Parent?.Parent?.Parent as ActionRequiredCardView);
            // Parlay rows outside a card cannot be swiped, and neither can any row whose card has
            // its slip button under review. Such a row snaps back closed.
            if (((BindingContext as SlipParlayBetContainerViewModel) != null && parentCard is null) || (((parentCard?.BindingContext as ActionRequiredCardViewModel)?.ButtonRow?.SlipButton?.IsUnderReview ?? false) == true))
            {
                ResetPosition();
                return;
            }

            if (e.StatusType == GestureStatus.Completed)
            {
                // A release past -40 snaps open, otherwise it closes. For example, a release at
                // -50 goes to -78, and one at -30 goes to 0.
                if (ViewToScroll.TranslationX < -40)
                {
                    _previousScrollPosition = -78;
                    await ViewToScroll.TranslateTo(-78, 0, 250, Easing.CubicOut);
                }
                else
                {
                    _previousScrollPosition = 0;
                    await ViewToScroll.TranslateTo(0, 0, 125, Easing.CubicOut);
                    RedBackground.IsVisible = false;
                }

            }
            else
            {
                // A mostly vertical drag that starts from the closed position is ignored, so it
                // does not swipe the row.
                if (ViewToScroll.TranslationX == 0 && Math.Abs(e.TotalY) > Math.Abs(e.TotalX)) return;

                _lastRunningPanTime = DateTime.Now;
                RedBackground.IsVisible = true;
                // A rightward drag is only applied while the row is already open, which lets it
                // close.
                if (ViewToScroll.TranslationX < 0 || e.TotalX <= 0) // do not allow swiping to the right
                {
                    // For example, with the row open at -78 and TotalX at -40, the sum is -118.
                    // That gives -78 + (-40 / 4) = -88.
                    if (e.TotalX + _previousScrollPosition < -78)
                    {
                        // moving slower for swipes that went farther than the swiped position
                        ViewToScroll.TranslationX = -78 + ((e.TotalX + _previousScrollPosition + 78) / 4);
                    }
                    else
                    {
                        // Math.Min stops at 0. With a resting offset of -78 and TotalX of +100,
                        // the result is 0, not 22.
                        ViewToScroll.TranslationX = Math.Min(e.TotalX + _previousScrollPosition, 0);
                    }


                    //workaround is required to dealing with Android PanUpdated bug
                    if (Device.RuntimePlatform == Device.Android)
                        Task.Run(async () =>
                        {
                            await Task.Delay(200);
                            // If no pan update arrived in the last 200 ms, a Completed event is
                            // sent so the snap logic runs.
                            if(_lastRunningPanTime.AddMilliseconds(200) < DateTime.Now)
                                Device.BeginInvokeOnMainThread(() => Handle_PanUpdated(this, new PanUpdatedEventArgs(GestureStatus.Completed, e.GestureId)));
                        }).DKHandleExceptionDefault();
                }
            }
        }

        /// <summary>
        /// Plays a hint: the trash area slides open, pauses, then closes. _previousScrollPosition
        /// is left untouched.
        /// </summary>
        public void ShowTrashAnimation()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                RedBackground.IsVisible = true;
                await Task.Delay(200);
                await ViewToScroll.TranslateTo(-78, 0, 400, Easing.CubicOut);
                await Task.Delay(100);
                await ViewToScroll.TranslateTo(0, 0, 325, Easing.CubicOut);
                RedBackground.IsVisible = false;
            });
        }
    }
}
