/*
 * Chooses an offer-card row layout from the bet-button count of an OfferCardCenterRowViewModel and
 * hands that view-model to the chosen row. The row views are created once per instance and swapped
 * in as Content rather than rebuilt. When the view loses its parent, it clears its content and
 * context and disposes every row.
 */
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class OfferCardSelectorContentView : ContentView
    {
        readonly OfferCardOneButtonRow _oneButtonRow = new OfferCardOneButtonRow();
        readonly OfferCardTwoButtonRow _twoButtonRow = new OfferCardTwoButtonRow();
        readonly NewOfferCardTwoButtonRow _newTwoButtonRow = new NewOfferCardTwoButtonRow();
        readonly OfferCardThreeButtonRow _threeButtonRow = new OfferCardThreeButtonRow();

        protected override void OnBindingContextChanged()
        {
            object bindingContext = BindingContext;
            
            if(bindingContext is OfferCardCenterRowViewModel vm)
            {
                //This block attempts to force the UpdateBindings call to be the last updateBindings call in the queue. It will attempt to wait for all other properties to finish binding
                Device.BeginInvokeOnMainThread(() =>
                {
                    // One button uses the single row, two the newer two-button row, and three or
                    // more the three-button row; with zero, Content keeps whatever was set before.
                    if (vm.BetButtonViewModels.Count == 1)
                    {
                        Content = _oneButtonRow;
                    }
                    else if (vm.BetButtonViewModels.Count == 2)
                    {
                        Content = _newTwoButtonRow;
                    }
                    else if (vm.BetButtonViewModels.Count >= 3)
                    {
                        Content = _threeButtonRow;
                    }

                    if (Content != null)
                    {
                        // BindingContext is read when the queued action runs, not captured from
                        // vm, so any context set after the change is what the row receives.
                        Content.BindingContext = BindingContext;
                    }
                });
            }

            base.OnBindingContextChanged();
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            if (Parent == null)
            {
                Content = null;
                BindingContext = null;
                _oneButtonRow.Dispose();
                _twoButtonRow.Dispose();
                _newTwoButtonRow.Dispose();
                _threeButtonRow.Dispose();
            }
        }
    }
}
