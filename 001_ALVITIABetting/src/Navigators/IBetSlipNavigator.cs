using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Inf.Native.ServiceLocator;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ALVITIA.Betting.Navigators
{
    /// <summary>
    /// Interface for the navigation class responsible for navigating to and from the <see cref="BetSlipPageViewModel"/>.
    /// </summary>
    /// <seealso cref="ALVITIA.Inf.Modularity.INavigator" />
    public interface IBetSlipNavigator
    {
        /// <summary>
        /// Opens the bet slip.
        /// </summary>
        /// <returns>A <see cref="Task"/> that will complete once the bet slip is open.</returns>
        Task OpenBetSlip(BetSlipState betSlipState, bool isQuickBet = false, CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Closes the bet slip.
        /// </summary>
        /// <returns>A <see cref="Task"/> that will complete once the bet slip is closed.</returns>
        Task CloseBetSlip();

        /// <summary>
        /// Open Action Required Card Overlay
        /// </summary>
        /// <param name="betSlipState">current state of the betslip</param>
        Task OpenActionRequiredCards(BetSlipState betSlipState);

        /// <summary>
        /// Closes the action required cards overlay.
        /// </summary>
        Task CloseActionRequiredCards();

        /// <summary>
        /// Called when ActionRequiredCard is closed.
        /// </summary>
        void OnCloseActionRequiredCards();

        /// <summary>
        /// Opens the action required receipt overlay.
        /// </summary>
        /// <param name="receiptPageViewModel">ReceiptPageViewModel to display</param>
        /// <returns>A task that will complete when the ARW is closed</returns>
        Task OpenReceipt(ReceiptPageViewModel receiptPageViewModel,
            System.Func<List<object>, Task<BetSlipRAFOfferViewModel>> getRAFOffer,
            Betting.Models.SocialReceiptModel socialReceipt);

        /// <summary>
        /// Closes the action required receipt overlay.
        /// </summary>
        Task CloseReceipt(bool requestStoreReview = true);

        /// <summary>
        /// Open the bet slip rewards list page overlay.
        /// </summary>
        /// <param name="rewardsListPageViewModel">view model for the page</param>
        /// <returns>A task that will complete when the rewards list is closed</returns>
        Task OpenRewardsList(RewardsListPageViewModel rewardsListPageViewModel);

        /// <summary>
        /// Closes the bet slip rewards list page.
        /// </summary>
        Task CloseRewardsList();

        /// <summary>
        /// Opens the PBA Info page
        /// </summary>
        /// <param name="pbaInfoPageViewModel">view model for PBA Info page</param>
        /// <returns>A task that will complete when the PBA Info page is closed</returns>
        Task OpenPbaInfo(PbaInfoPageViewModel pbaInfoPageViewModel);

        /// <summary>
        /// Closes the bet slip PBA Info Page.
        /// </summary>
        Task ClosePbaInfo();

        /// <summary>
        /// Add a view to Betslip stack based on the type of view
        /// </summary>
        /// <param name="view">a bet slip single view model</param>
        void AddToBetSlipStack(SlipSingleBetContainerViewModel view);
        /// <summary>
        /// Add a view to BetSlip stack based on the type of view
        /// </summary>
        /// <param name="view">Progressive parlay container view model</param>
        void AddToBetSlipStack(SlipProgressiveParlayContainerViewModel view);

        /// <summary>
        /// Remove a view from the BetSlip stack based on outcome id and type of view
        /// </summary>
        /// <param name="outcomeId">Outcome id of the selection to remove</param>
        /// <param name="stackType">Type of stack in the BetSlip</param>
        void RemoveFromBetSlipStack(string outcomeId, BetSlipItemsStackType stackType);

        /// <summary>
        /// Remove a view from the BetSlip stack based on outcome id
        /// </summary>
        /// <param name="outcomeId">Outcome id of the selection to remove</param>
        void RemoveFromBetSlipStack(string outcomeId);

        /// <summary>
        /// Replace a view from the BetSlip stack based on outcome ids
        /// </summary>
        /// <param name="oldOutcomeId">Outcome id of the selection to replace</param>
        void ReplaceSingleInStack(string oldOutcomeId, string newOutcomeId);

        /// <summary>
        /// True while an action required card is shown.
        /// </summary>
        bool IsActionRequired { get; }

        /// <summary>
        /// These open and close the teasers overlay.
        /// </summary>
        Task CloseTeasersList();
        Task OpenTeasersList(TeasersListPageViewModel teasersListPageViewModel);


        /// <summary>
        /// Displays the InfoPage with the provided text in betslip overlay
        /// </summary>
        /// <param name="title">The title of the info page</param>
        /// <param name="body">The message intended to display to the user</param>
        Task OpenInfoPage(string title, string body);

        /// <summary>
        /// Displays the InfoPage with the provided text in betslip overlay and optional link
        /// </summary>
        /// <param name="title">The title of the info page</param>
        /// <param name="body">The message intended to display to the user</param>
        /// <param name="link">Optional link</param>
        /// <param name="linkText">Optional link text</param>
        Task OpenInfoPage(string title, string body, string link, string linkText);

        /// <summary>
        /// Closes the InfoPage 
        /// </summary>
        Task CloseInfoPage();

        /// <summary>
        /// Translates the receipt page header if the betslip is full screen
        /// </summary>
        void TranslateReceiptPageHeader();

        /// <summary>
        /// Determine if Receipt page is open 
        /// </summary>
        bool IsReceiptOpen { get; }

        /// <summary>
        /// The settings and rewards pages open as bet slip overlays. Each open has a matching
        /// close.
        /// </summary>
        Task OpenBetSlipSettingsPage();
        Task CloseBetSlipSettingsPage();

        Task OpenBetSlipMyRewardsPage();
        Task CloseBetSlipMyRewardsPage();

        /// <summary>
        /// This removes the section header views from the bet slip.
        /// </summary>
        void RemoveBetslipSectionHeaderViews();

        /// <summary>
        /// This removes the header views.
        /// </summary>
        void RemoveHeaderViews();

        /// <summary>
        /// This clears the progressive parlay view from the stack.
        /// </summary>
        void RemoveProgressiveParlayFromBetSlipStack();
    }
}
