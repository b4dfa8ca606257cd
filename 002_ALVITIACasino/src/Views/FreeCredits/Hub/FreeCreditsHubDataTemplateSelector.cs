/*
 * Chooses the list cell template for each item in the free credits hub by testing the item's
 * runtime type against four view model types, in a fixed order. The four templates are built once
 * and reused for every item, and items the selector does not recognise throw instead of falling
 * back to a default.
 */
using ALVITIA.Casino.ViewModels;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.FreeCredits.Hub;
using ALVITIA.Casino.Views.ListViewCells;
using ALVITIA.Native.Views;
using System;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.FreeCredits.Hub
{
    public class FreeCreditsHubDataTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate _freeCreditGameV2DataTemplate;
        private readonly DataTemplate _activeOffersViewCellDataTemplate;
        private readonly DataTemplate _upNextViewCellDataTemplate;
        private readonly DataTemplate _inactiveFreeCreditGameV2DataTemplate;

        public FreeCreditsHubDataTemplateSelector()
        {
            _freeCreditGameV2DataTemplate = new DataTemplate(typeof(GenericViewCell<GameListItemV2View>));
            _activeOffersViewCellDataTemplate = new DataTemplate(typeof(ActiveOffersViewCell));
            _upNextViewCellDataTemplate = new DataTemplate(typeof(UpNextViewCell));
            _inactiveFreeCreditGameV2DataTemplate = new DataTemplate(typeof(InactiveGameListItemV2View));
        }

        protected override DataTemplate OnSelectTemplate(
            object item,
            BindableObject container)
        {
            // A null item also fails this type test, so null throws here too.
            if (!(item is BaseViewModel viewModel))
            {
                throw new ArgumentException("Expected an instance of BaseViewModel.");
            }

            // The first matching test wins, so if a type passed more than one of these checks, the
            // earlier template would be used.
            if (viewModel is InactiveGameViewCellModel)
            {
                return _inactiveFreeCreditGameV2DataTemplate;
            }

            if (viewModel is LiveUpdatableGameViewModel)
            {
                return _freeCreditGameV2DataTemplate;
            }

            if (viewModel is ActiveOffersViewCellModel)
            {
                return _activeOffersViewCellDataTemplate;
            }

            if (viewModel is UpNextViewCellModel)
            {
                return _upNextViewCellDataTemplate;
            }

            // Reached by any BaseViewModel outside the four checked types.
            throw new NotImplementedException(
                string.Format("Unable to find DataTemplate for {0}", item.GetType()));
        }
    }
}
