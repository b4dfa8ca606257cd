/*
 * Builds one action-required card on the bet slip and animates it away when it is closed.
 * OnBindingContextChanged routes the trash command and the button row's close action to one
 * handler. That handler runs Disappear, unsubscribes the bet from offer channels and marks it as
 * out of the card. It also fills the pick stack with one view per recognised pick type. Disappear
 * closes all cards through the navigator when this is the last one remaining, and otherwise fades
 * and collapses this card out of its StackLayout.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Navigators;
using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    public partial class ActionRequiredCardView : Frame
    {
        private IBetSlipNavigator _betSlipNavigator => BettingApp.Instance.BetSlipNavigator;
    
        /// <summary>
        /// Set once the exit animation starts, so sibling cards stop counting this card as
        /// remaining.
        /// </summary>
        public bool IsDisappearing { get; private set; }
    
        public ActionRequiredCardView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method is async void, so callers cannot await it. The one-second pause and the
        /// navigator close finish after the invoking handler returns.
        /// </summary>
        public async void Disappear(object sender, bool isLeavingInBetSlip, Action<bool> onCardClosed)
        {
            // On an open receipt, a successful slip button gets one second to show its result. Its
            // close hooks are detached first so the card cannot be closed again during the pause.
            if (_betSlipNavigator.IsReceiptOpen 
                && BindingContext is ActionRequiredCardViewModel viewModel
                && viewModel.ButtonRow?.SlipButton?.IsSuccessful == true)
            {
                viewModel.ButtonRow.SlipButton.IsActivityIndicatorRunning = false;
                viewModel.ButtonRow.SlipButton.UpdateButton.Invoke();
                viewModel.ButtonRow.CloseCardAction = null;
                viewModel.SlipBetContainer.TrashCommand = null;
                await Task.Delay(1000);
            }

            // Counts cards not already leaving, this one included. With three cards, one of them
            // leaving, the count is 2 and this card animates away; as the only card, the count is
            // 1 and all cards close. Without a StackLayout parent the comparison is false, so the
            // else branch runs.
            if ((Parent as StackLayout)?.Children.Where(child => (child as ActionRequiredCardView)?.IsDisappearing != true).Count() <= 1)
            {
                await _betSlipNavigator.CloseActionRequiredCards();
            }
            else
            {
                this.IsDisappearing = true;
                onCardClosed?.Invoke(isLeavingInBetSlip);

                // Duration scales with height: a 200-unit card fades and collapses over 260 ms.
                uint animationDuration = (uint)(Height * 1.3);
                _ = this.FadeTo(0, animationDuration, Easing.CubicInOut).DKHandleExceptionDefault();

                this.Animate(
                    "changeHeightGrid",
                    height => HeightRequest = height,
                    Height,
                    0,
                    length: animationDuration,
                    finished: (v, b) =>
                    {
                        (Parent as StackLayout)?.Children?.Remove(this);
                        // Runs only after the collapse ends and the card has left its parent.
                        _betSlipNavigator.TranslateReceiptPageHeader();
                    });
            }

            // Hooks are cleared on every path, so a repeated trash or close no longer calls
            // Disappear.
            if (this.BindingContext is ActionRequiredCardViewModel viewModel2)
            {
                viewModel2.ButtonRow.CloseCardAction = null;
                viewModel2.SlipBetContainer.TrashCommand = null;
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var viewModelRaw = BindingContext;
            if (viewModelRaw is ActionRequiredCardViewModel viewModel)
            {
                EventHandler<bool> combinedDisappearAction = (sender, shouldLeaveInBetSlip) =>
                {
                    Disappear(this, shouldLeaveInBetSlip, viewModel.ButtonRow.OnCardClosed);
                    viewModel.SlipBetContainer.SlipBetViewModel.UnsubscribeFromOfferChannels();
                    viewModel.SlipBetContainer.IsInActionRequiredCard = false;
                };
                viewModel.SlipBetContainer.TrashCommand = new Command(() => combinedDisappearAction.Invoke(this, false));
                viewModel.ButtonRow.CloseCardAction = combinedDisappearAction;

                // Cleared first so that rebinding does not duplicate pick rows.
                PickInfoStack.Children.Clear();
                if (viewModel.PickInfos != null)
                {
                    PickInfoStack.IsVisible = true;
                    foreach (var pickInfo in viewModel.PickInfos)
                    {
                        if (pickInfo is UpdatablePickInfoViewModel updatablePickInfoViewModel)
                        {
                            PickInfoStack.Children.Add(new UpdatablePickInfoView
                            {
                                BindingContext = updatablePickInfoViewModel
                            });
                        }
                        else if (pickInfo is NewOfferPickInfoViewModel newOfferPickInfoViewModel)
                        {
                            // New-offer picks reuse the updatable pick view; pick infos of any
                            // other type get no view.
                            PickInfoStack.Children.Add(new UpdatablePickInfoView
                            {
                                BindingContext = newOfferPickInfoViewModel
                            });
                        }
                        else if (pickInfo is TeaserPickInfoViewModel teaserPickInfoViewModel)
                        {
                            PickInfoStack.Children.Add(new PickInfoView(includeLeadingSpace: true)
                            {
                                BindingContext = teaserPickInfoViewModel
                            });
                        }
                        else if (pickInfo is SGPReceiptItemViewModel sgpReceiptItemViewModel)
                        {
                            PickInfoStack.Children.Add(new SGPReceiptItemView(sgpReceiptItemViewModel.IsIndented)
                            {
                                BindingContext = sgpReceiptItemViewModel
                            });
                        }
                    }
                }
                else
                {
                    PickInfoStack.IsVisible = false;
                }
            }
        }
    }
}
