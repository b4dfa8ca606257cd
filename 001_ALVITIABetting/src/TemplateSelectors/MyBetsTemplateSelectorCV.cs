/*
 * Maps My Bets items to the CV variants of the cells, testing center, start, end and cashout view
 * model types in that order and returning the first match. Anything unmatched, including null,
 * gets the start cell. The logic matches the non-CV selector, with templates built once per
 * instance.
 */
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.Views;
using Xamarin.Forms;

namespace ALVITIA.Betting.TemplateSelectors
{
    public class MyBetsTemplateSelectorCV : DataTemplateSelector
    {
        #region Private Fields

        private readonly DataTemplate _betStartViewCell = new DataTemplate(typeof(BetStartViewCellCV));
        private readonly DataTemplate _cashoutCell = new DataTemplate(typeof(CashoutViewCellCV));
        private readonly DataTemplate _betCenterViewCell = new DataTemplate(typeof(BetCenterViewCellCV));
        private readonly DataTemplate _betEndViewCell = new DataTemplate(typeof(BetEndViewCellCV));
        #endregion

        #region Protected Types

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is BetCenterViewModel)
                return _betCenterViewCell;
            if (item is BetStartViewModel)
                return _betStartViewCell;
            if (item is BetEndViewModel)
                return _betEndViewCell;
            if (item is CashoutCellViewModel)
                return _cashoutCell;

            return _betStartViewCell;
        }

        #endregion
    }
}
