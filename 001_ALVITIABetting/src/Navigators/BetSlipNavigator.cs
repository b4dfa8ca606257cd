using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Social;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Pages;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Betting.Navigators
{
    /// <summary>
    /// The app's bet slip navigator: the bet slip page and the action required cards are modal
    /// pages on the app's navigation context, and so is the My Rewards page over the slip. The
    /// receipt, rewards list, PBA info, teasers list, info and settings pages are modal pages too;
    /// closing one pops it when it is on top.
    /// </summary>
    public class BetSlipNavigator : IBetSlipNavigator
    {
        private readonly INavigationContext _navigationContext;
        private BetSlipPage _betSlipPage;
        private ActionRequiredPage _actionRequiredPage;
        private BetSlipMyRewardsPage _myRewardsPage;
        private ReceiptPage _receiptPage;

        public BetSlipNavigator(INavigationContext navigationContext)
        {
            _navigationContext = navigationContext;
        }

        public bool IsActionRequired { get; private set; }

        public bool IsReceiptOpen { get; private set; }

        private bool IsBetSlipOpen => _betSlipPage != null && _navigationContext.ModalStack.Contains(_betSlipPage);

        /// <summary>
        /// Shows the slip's bets as they stand. An open slip is brought up to date instead of
        /// being pushed twice. A quick bet opens the full slip too, as there is no quick bet page.
        /// </summary>
        public async Task OpenBetSlip(BetSlipState betSlipState, bool isQuickBet = false, CancellationToken cancellationToken = default)
        {
            if (cancellationToken.IsCancellationRequested || betSlipState == null)
            {
                return;
            }

            if (IsBetSlipOpen)
            {
                _betSlipPage.BindingContext = null;
                _betSlipPage.BindingContext = betSlipState.BetSlipBindingContext;
                return;
            }

            _betSlipPage = new BetSlipPage { BindingContext = betSlipState.BetSlipBindingContext };
            if (isQuickBet)
            {
                // A quick bet's slip, closed with picks left, raises the minimized bar, as the
                // action required cards do.
                var page = _betSlipPage;
                EventHandler<ModalPoppedEventArgs> closed = null;
                closed = (sender, e) =>
                {
                    if (e.Modal == page)
                    {
                        ((Application)sender).ModalPopped -= closed;
                        if (betSlipState.NumberOfValidOutcomes() > 0)
                        {
                            SafeMessagingCenter.Send<object>(this, ALVITIA.Native.Misc.DKGamingMessagingCenterKeys.ClosingQuickBetPage.ToString());
                        }
                    }
                };
                Application.Current.ModalPopped += closed;
            }

            await _navigationContext.PushModalAsync(_betSlipPage);
        }

        /// <summary>
        /// Pops the slip and whatever was opened over it.
        /// </summary>
        public async Task CloseBetSlip()
        {
            var page = _betSlipPage;
            _betSlipPage = null;
            while (page != null && _navigationContext.ModalStack.Contains(page))
            {
                if (await _navigationContext.PopModalAsync() == null)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Shows the cards of the slip's ActionRequired model; open cards are rebound to it.
        /// </summary>
        public async Task OpenActionRequiredCards(BetSlipState betSlipState)
        {
            var actionRequired = betSlipState?.BetSlipBindingContext?.ActionRequired;
            if (actionRequired == null)
            {
                return;
            }

            IsActionRequired = true;
            if (_actionRequiredPage != null && !_actionRequiredPage.IsDismissed)
            {
                _actionRequiredPage.BindingContext = actionRequired;
                return;
            }

            _actionRequiredPage = new ActionRequiredPage { BindingContext = actionRequired };
            await _actionRequiredPage.Show();
        }

        public Task CloseActionRequiredCards() => _actionRequiredPage?.Dismiss() ?? Task.CompletedTask;

        /// <summary>
        /// The cards page tells this once it is dismissed.
        /// </summary>
        public void OnCloseActionRequiredCards()
        {
            IsActionRequired = false;
            _actionRequiredPage = null;
        }

        /// <summary>
        /// Shows the receipt; where the bets may be shared (a social receipt is given) it offers
        /// the share action on the placed bets.
        /// </summary>
        public async Task OpenReceipt(ReceiptPageViewModel receiptPageViewModel,
            Func<List<object>, Task<BetSlipRAFOfferViewModel>> getRAFOffer,
            SocialReceiptModel socialReceipt)
        {
            IsReceiptOpen = receiptPageViewModel != null;
            if (receiptPageViewModel == null)
            {
                return;
            }

            BetSlipSocialShareViewModel share = null;
            if (socialReceipt != null)
            {
                var locator = BettingApp.Instance.DependencyLocator;
                var items = receiptPageViewModel.ReceiptItems.Append(socialReceipt).ToList();
                share = new BetSlipSocialShareViewModel(await getRAFOffer(receiptPageViewModel.ReceiptItems), locator.Get<IGamingNetworkEngine>(),
                    locator.Get<IGamingNavigationContext>(), locator.Get<ISocialApiClient>(), items, items.Any(item => item is SGPReceiptItemViewModel), false);
            }
            _receiptPage = new ReceiptPage(receiptPageViewModel, share);
            await _navigationContext.PushModalAsync(_receiptPage);
        }

        /// <summary>
        /// Pops the receipt; with keep picks on, its open picks go back into the slip.
        /// </summary>
        public async Task CloseReceipt(bool requestStoreReview = true)
        {
            IsReceiptOpen = false;
            var page = _receiptPage;
            _receiptPage = null;
            await Close(page);
            if (page?.BindingContext is ReceiptPageViewModel receipt && receipt.IsKeepPicksEnabled)
            {
                receipt.GetPicksToAddBackToReceipt().ForEach(pick => BettingApp.Instance.BetSlipState.ProposeAddition(pick));
            }
        }

        public Task OpenRewardsList(RewardsListPageViewModel rewardsListPageViewModel) => Open(new BetSlipInfoPage(rewardsListPageViewModel));

        public Task CloseRewardsList() => CloseInfoPage();

        public Task OpenPbaInfo(PbaInfoPageViewModel pbaInfoPageViewModel) => Open(new BetSlipInfoPage(pbaInfoPageViewModel));

        public Task ClosePbaInfo() => CloseInfoPage();

        public Task OpenTeasersList(TeasersListPageViewModel teasersListPageViewModel) => Open(new BetSlipInfoPage(teasersListPageViewModel));

        public Task CloseTeasersList() => CloseInfoPage();

        public Task OpenInfoPage(string title, string body) => Open(new BetSlipInfoPage(title, body));

        public Task OpenInfoPage(string title, string body, string link, string linkText) => Open(new BetSlipInfoPage(title, body, linkText ?? link));

        public Task CloseInfoPage() => Close(_navigationContext.ModalStack.LastOrDefault() as BetSlipInfoPage);

        public Task OpenBetSlipSettingsPage() => Open(new BetSlipSettingsPage());

        public Task CloseBetSlipSettingsPage() => Close(_navigationContext.ModalStack.LastOrDefault() as BetSlipSettingsPage);

        private Task Open(Page page) => _navigationContext.PushModalAsync(page);

        private async Task Close(Page page)
        {
            if (page != null && _navigationContext.ModalStack.LastOrDefault() == page)
            {
                await _navigationContext.PopModalAsync();
            }
        }

        /// <summary>
        /// The My Rewards page slides up over the slip; an open one is not pushed twice.
        /// </summary>
        public Task OpenBetSlipMyRewardsPage()
        {
            if (_myRewardsPage != null && _navigationContext.ModalStack.Contains(_myRewardsPage))
            {
                return Task.CompletedTask;
            }

            _myRewardsPage = new BetSlipMyRewardsPage();
            return _myRewardsPage.Show();
        }

        public Task CloseBetSlipMyRewardsPage()
        {
            var page = _myRewardsPage;
            _myRewardsPage = null;
            return page?.Dismiss() ?? Task.CompletedTask;
        }

        /// <summary>
        /// The receipt header only moves on a receipt page.
        /// </summary>
        public void TranslateReceiptPageHeader()
        {
        }

        /// <summary>
        /// The slip's view lists the bets its binding context holds, so a change to the stack
        /// rebinds the open slip.
        /// </summary>
        public void AddToBetSlipStack(SlipSingleBetContainerViewModel view) => RefreshBetSlip();

        public void AddToBetSlipStack(SlipProgressiveParlayContainerViewModel view) => RefreshBetSlip();

        public void RemoveFromBetSlipStack(string outcomeId, BetSlipItemsStackType stackType) => RefreshBetSlip();

        public void RemoveFromBetSlipStack(string outcomeId) => RefreshBetSlip();

        public void ReplaceSingleInStack(string oldOutcomeId, string newOutcomeId) => RefreshBetSlip();

        public void RemoveProgressiveParlayFromBetSlipStack() => RefreshBetSlip();

        /// <summary>
        /// The slip's view has no section headers.
        /// </summary>
        public void RemoveBetslipSectionHeaderViews()
        {
        }

        public void RemoveHeaderViews()
        {
        }

        private void RefreshBetSlip()
        {
            if (!IsBetSlipOpen)
            {
                return;
            }

            var bindingContext = _betSlipPage.BindingContext;
            _betSlipPage.BindingContext = null;
            _betSlipPage.BindingContext = bindingContext;
        }
    }
}
