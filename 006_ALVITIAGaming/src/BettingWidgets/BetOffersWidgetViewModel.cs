/*
 * Base view model for a bet offers widget, built entirely in the constructor. It filters the
 * widget's subcategories and builds a header whose command comes from the subclass, plus a footer
 * that shares that command. It then gets the market model from the builder and wraps it for the
 * game lines view. Visibility is switched off when the model has no bet component.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Interfaces;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
    public abstract class BetOffersWidgetViewModel : BaseViewModel
    {
        private BetComponentWidgetModel _model;
        private bool _isVisible = true;

        public BetOffersWidgetViewModel(BetOffersWidget betOffersWidget, BetComponentWidgetModelBuilder betComponentWidgetModelBuilder)
        {
            var _ = App.DependencyLocator.Get<IGamingNavigationContext>();
            Subcategories = GetSubcategories(betOffersWidget.WidgetData?.Subcategories, betOffersWidget);
            // GetDeeplinkCommand and GetFooterText are virtual calls made from the base
            // constructor, so overrides run before the subclass constructor body and must not rely
            // on fields it sets.
            WidgetHeaderViewModel = new WidgetHeaderViewModel
            {
                Headline = betOffersWidget.Title,
                Command = GetDeeplinkCommand()
            };
            WidgetFooterViewModel = new WidgetFooterViewModel
            {
                Headline = GetFooterText(betOffersWidget),
                Command = WidgetHeaderViewModel.Command
            };
            _model = betComponentWidgetModelBuilder.GetWidgetMarkets(betOffersWidget);
            GameLinesWidgetVM = new BettingWidgetViewModel(_model);
            if (_model.BetComponent == null)
            {
                IsVisible = false;
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                SetProperty(ref _isVisible, value);
            }
        }

        public PromotionsCarouselViewModel PromotionsCarouselViewModel { get; protected set; }

        public WidgetHeaderViewModel WidgetHeaderViewModel { get; }

        public WidgetFooterViewModel WidgetFooterViewModel { get; }

        public BettingWidgetViewModel GameLinesWidgetVM { get; }

        public List<SubcategoryMetaData> Subcategories { get; }

        protected abstract Command GetDeeplinkCommand();

        protected abstract string GetFooterText(BetOffersWidget widget);

        private List<SubcategoryMetaData> GetSubcategories(List<OfferSubcategoryDescriptor> subcategories, BetOffersWidget betOffersWidget)
        {
            // A null input yields an empty list, so Subcategories is never null.
            if (subcategories == null || betOffersWidget == null)
            {
                return new List<SubcategoryMetaData>();
            }
            // Keeps the descriptors whose id appears in the widget's SubcategoryIds, in descriptor
            // order, and keeps none when that id list is null; ids a and c with descriptors a, b,
            // c give a, c.
            return subcategories
                .Where(subcategory => betOffersWidget.SubcategoryIds?.Contains(subcategory.SubcategoryId) ?? false)
                .Select(subcategory =>
                {
                    // Tags fall back to the nested offer subcategory's tags only when the
                    // descriptor's own tags are null.
                    var vm = new SubcategoryMetaData(subcategory.Name, subcategory.SubcategoryId)
                    {
                        BetOffersWidget = betOffersWidget,
                        Tags = subcategory?.Tags ?? subcategory?.OfferSubcategory?.Tags
                    };
                    return vm;
                })
                .ToList();
        }
    }
}
