using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.Views;
using Xamarin.Forms;

namespace ALVITIA.Betting.Pages
{
    /// <summary>
    /// The bet slip as a page: its header (clear all, settings) over the slip's view (bound to the
    /// bet slip's binding context) in a scroll view that brings the bet whose stake has focus into
    /// sight once the keyboard opens.
    /// </summary>
    public class BetSlipPage : ContentPage
    {
        private readonly ScrollView _scroller;

        public BetSlipPage()
        {
            _scroller = new ScrollView { Content = new BetSlipView() };
            Content = new StackLayout { Spacing = 0, Children = { new BetSlipHeaderView(), _scroller } };
        }

        public void ScrollToFocusedBet()
        {
            var focused = BettingApp.Instance.BetSlipState?.BetSlipViewModel?.FocusedInputStake;
            if (focused == null)
                return;
            var bet = Views(_scroller.Content).FirstOrDefault(view =>
                (view.BindingContext as SlipBetContainerViewModel)?.SlipBetViewModel?.InputStake == focused);
            if (bet != null)
                _ = _scroller.ScrollToAsync(bet, ScrollToPosition.MakeVisible, true);
        }

        private static IEnumerable<View> Views(Element element)
        {
            if (element is View view)
                yield return view;
            foreach (var child in ((IElementController)element).LogicalChildren)
                foreach (var descendant in Views(child))
                    yield return descendant;
        }
    }
}
