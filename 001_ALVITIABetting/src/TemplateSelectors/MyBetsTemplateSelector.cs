/*
 * Chooses the My Bets list cell for each item by testing its view model type in the order center,
 * start, end, cashout and returning the first match. Items of any other type, and null, get the
 * start cell. The four templates are created once per selector instance and returned for every
 * matching item.
 */
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.Views;
using Xamarin.Forms;

namespace ALVITIA.Betting.TemplateSelectors
{
    public class MyBetsTemplateSelector : DataTemplateSelector
    {
        #region Private Fields

        private readonly DataTemplate _betStartViewCell = new DataTemplate(typeof(BetStartViewCell));
        private readonly DataTemplate _cashoutCell = new DataTemplate(typeof(CashoutViewCell));
        private readonly DataTemplate _betCenterViewCell = new DataTemplate(typeof(BetCenterViewCell));
        private readonly DataTemplate _betEndViewCell = new DataTemplate(typeof(BetEndViewCell));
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
