/*
 * Picks the cell template for a bet option: round robin container view models get
 * SlipRoundRobinContentView, and every other item, null included, falls back to
 * AllCombinationsView. Both templates are built once per selector and reused.
 */
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.Views;
using Xamarin.Forms;

namespace ALVITIA.Betting.TemplateSelectors
{
    public class BetOptionsTemplateSelector : DataTemplateSelector
    {
        #region Private Fields

        private readonly DataTemplate _allCombinations = new DataTemplate(typeof(AllCombinationsView));
        private readonly DataTemplate _roundRobin = new DataTemplate(typeof(SlipRoundRobinContentView));

        #endregion

        #region Protected Types

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is SlipRoundRobinBetContainerViewModel)
                return _roundRobin;

            return _allCombinations;
        }

        #endregion
    }
}
