/*
 * Builds a Storybook page that shows four carousels, each filled from a different list of numbers.
 * The constructor turns each list into carousel items through GetItems and wraps them in an
 * MTLCarouselViewModel that also takes the shared button row and a new Offer. After the XAML
 * loads, it binds each named carousel view to that model's DkCarouselViewModel.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Storybook.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DkCarouselPage : ContentPage
    {

        public DkCarouselPage()
        {
            // One button row with no buttons and a null third argument is shared by all four
            // carousels.
            var buttonViewModel = new
                MTLOddsButtonRowViewModel(new List<BetButtonViewModel>(), "Alt Spread", null);

            // No Negatives, No decimals - low starting value
            var spreadItems = new List<double>() { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            // Alternates one-digit and two-digit values.
            var spreadItems2 = new List<double>() { 1, 20, 3, 40, 5, 60, 7, 80, 9 };
            // Mixes a decimal (999.9) and a three-digit value in among one-digit values.
            var spreadItems22 = new List<double>() { 1, 2, 3, 999.9, 5, 6, 700, 80, 9 };
            // Fifty values in half steps, falling from 15 to 1 and then rising to 11.5, with 1
            // appearing twice where the direction turns.
            var spreadItems3 = new List<double>() { 15, 14.5, 14, 13.5, 13, 12.5, 12, 11, 10.5, 10, 9.5, 9,
                        8.5, 8, 7.5, 7, 6.5, 6, 5.5, 5, 4.5, 4, 3.5, 3, 2.5, 2, 1.5, 1, 1, 1.5, 2, 2.5, 3,
                        3.5, 4, 4.5, 5, 5.5, 6, 6.5, 7, 7.5, 8, 8.5, 9, 9.5, 10, 10.5, 11, 11.5 };

            var mtlCarouselViewModel = new MTLCarouselViewModel(
                GetItems(spreadItems), buttonViewModel, new Native.Api.BetOffers.Contracts.Offer(), 4);
            var mtlCarouselViewModel2 = new MTLCarouselViewModel(
                GetItems(spreadItems2), buttonViewModel, new Native.Api.BetOffers.Contracts.Offer(), 4);
            var mtlCarouselViewModel3 = new MTLCarouselViewModel(
                GetItems(spreadItems22), buttonViewModel, new Native.Api.BetOffers.Contracts.Offer(), 4);
            // This carousel passes 24 as the last argument, where the other three pass 4.
            var mtlCarouselViewModel4 = new MTLCarouselViewModel(
                GetItems(spreadItems3), buttonViewModel, new Native.Api.BetOffers.Contracts.Offer(), 24);

            // The named carousel views exist only after InitializeComponent runs, so the
            // BindingContext assignments below must come after it.
            InitializeComponent();
            DkCarouselViewNumeric1.BindingContext = mtlCarouselViewModel?.DkCarouselViewModel;
            DkCarouselViewNumeric2.BindingContext = mtlCarouselViewModel2.DkCarouselViewModel;
            DkCarouselViewNumeric3.BindingContext = mtlCarouselViewModel3.DkCarouselViewModel;
            DkCarouselViewNumeric4.BindingContext = mtlCarouselViewModel4.DkCarouselViewModel;
        }

        private List<DkCarouselItemViewModel> GetItems(List<double> values)
        {
            List<DkCarouselItemViewModel> items = new List<DkCarouselItemViewModel>();
            // Each value becomes one item, kept in the same order. The text uses the current
            // culture, so 14.5 shows as "14,5" where commas mark decimals. An empty list gives no
            // items.
            values.ForEach(item =>
            {
                items.Add(new DkCarouselItemViewModel(item.ToString(System.Globalization.CultureInfo.CurrentCulture), "0")
                { CarouselItemState = CarouselState.None });
            });

            return items;
        }

        private void ScrollToItemPosition_Clicked(object sender, System.EventArgs e)
        {
        }
    }
}
