using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Casino.Models.Ppw;
using ALVITIA.Casino.Views.PPW;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.ViewModels.DkWidget;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.PPW
{
    /// <summary>
    /// The PPW widget: one card per PPW card model (rollover bonus, Dynasty rewards, daily rewards
    /// ready to redeem), each shown by its own card view. Updating with new models refreshes the
    /// cards of the same kind in place and adds or drops the others.
    /// </summary>
    public class PpwViewModel : DkWidgetViewModel
    {
        private readonly IGamingNetworkEngine _gamingNetworkEngine;

        public event EventHandler RolloverBonusInfoButtonTapped;
        public event EventHandler DynastyRewardsInfoButtonTapped;
        public event EventHandler DailyRewardsInfoButtonTapped;
        public event EventHandler<string> DailyRewardsCtaButtonTapped;

        public PpwViewModel(IGamingNetworkEngine gamingNetworkEngine, IEnumerable<PpwCardModel> cardModels)
        {
            _gamingNetworkEngine = gamingNetworkEngine ?? throw new ArgumentNullException(nameof(gamingNetworkEngine));
            WidgetTitle = "Casino Rewards";
            CardSelector = new PpwCardTemplateSelector();
            UpdateCards(cardModels);
        }

        public bool HasCards => CardViewModelsList.Any();

        public void UpdateCards(IEnumerable<PpwCardModel> cardModels)
        {
            var cards = new List<DkWidgetCardViewModel>();
            foreach (var model in cardModels ?? Enumerable.Empty<PpwCardModel>())
            {
                switch (model)
                {
                    case PpwRolloverBonusGamesCardModel rollover:
                        var rolloverCard = CardViewModelsList.OfType<PpwRolloverBonusCardViewModel>().FirstOrDefault();
                        if (rolloverCard == null)
                        {
                            rolloverCard = new PpwRolloverBonusCardViewModel(_gamingNetworkEngine, rollover);
                            rolloverCard.RolloverBonusInfoButtonTapped += (sender, e) => RolloverBonusInfoButtonTapped?.Invoke(sender, e);
                        }
                        else
                        {
                            rolloverCard.UpdateCardInfo(rollover);
                        }
                        cards.Add(rolloverCard);
                        break;
                    case PpwDynastyRewardsCardModel dynasty:
                        var dynastyCard = CardViewModelsList.OfType<PpwDynastyRewardsCardViewModel>().FirstOrDefault();
                        if (dynastyCard == null)
                        {
                            dynastyCard = new PpwDynastyRewardsCardViewModel(_gamingNetworkEngine, dynasty);
                            dynastyCard.DynastyRewardsInfoButtonTapped += (sender, e) => DynastyRewardsInfoButtonTapped?.Invoke(sender, e);
                        }
                        else
                        {
                            dynastyCard.UpdateCardInfo(dynasty);
                        }
                        cards.Add(dynastyCard);
                        break;
                    case PpwDailyRewardsReadyToRedeemCardModel dailyRewards:
                        var dailyCard = CardViewModelsList.OfType<PpwDailyRewardsReadyToRedeemCardViewModel>().FirstOrDefault();
                        if (dailyCard == null)
                        {
                            dailyCard = new PpwDailyRewardsReadyToRedeemCardViewModel(_gamingNetworkEngine, dailyRewards);
                            dailyCard.DailyRewardsInfoButtonTapped += (sender, e) => DailyRewardsInfoButtonTapped?.Invoke(sender, e);
                            dailyCard.DailyRewardsCtaButtonTapped += (sender, e) => DailyRewardsCtaButtonTapped?.Invoke(sender, e);
                        }
                        else
                        {
                            dailyCard.UpdateCardInfo(dailyRewards);
                        }
                        cards.Add(dailyCard);
                        break;
                }
            }

            SetCards(cards);
            OnPropertyChanged(nameof(HasCards));
        }

        /// <summary>Picks the card view for a PPW card view model.</summary>
        private class PpwCardTemplateSelector : DataTemplateSelector
        {
            private readonly DataTemplate _rolloverBonus = new DataTemplate(typeof(PpwRolloverBonusCardView));
            private readonly DataTemplate _dynastyRewards = new DataTemplate(typeof(PpwDynastyRewardsCardView));
            private readonly DataTemplate _dailyRewards = new DataTemplate(typeof(PpwDailyRewardsReadyToRedeemCardView));

            protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            {
                switch (item)
                {
                    case PpwRolloverBonusCardViewModel _: return _rolloverBonus;
                    case PpwDynastyRewardsCardViewModel _: return _dynastyRewards;
                    default: return _dailyRewards;
                }
            }
        }
    }
}
