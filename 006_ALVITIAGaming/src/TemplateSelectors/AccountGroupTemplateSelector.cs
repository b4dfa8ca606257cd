/*
 * Picks the cell template for an account navigation group: a NavigationListGroup whose
 * GroupViewModel is a DepositButtonViewModel gets the deposit button cell, and every other item
 * gets the normal group cell.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;

namespace ALVITIA.Gaming.TemplateSelectors
{
    public class AccountGroupTemplateSelector : DataTemplateSelector
    {

        /// <summary>
        /// Both templates are built once per selector and reused on each call.
        /// </summary>
        readonly DataTemplate _normalGroupCell = new DataTemplate(typeof(NavigationGroupCell));
        readonly DataTemplate _depositButtonCell = new DataTemplate(typeof(DepositButtonCell));
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if(item is NavigationListGroup navigationGroup && navigationGroup.GroupViewModel is DepositButtonViewModel)
            {
                return _depositButtonCell;
            }
            return _normalGroupCell;
        }
    }
}
