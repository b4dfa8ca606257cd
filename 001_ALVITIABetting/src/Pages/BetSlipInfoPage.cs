using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.Pages
{
    /// <summary>
    /// The slip's plain pages over it: an info page (a title, its text, and a link's text where
    /// given), the PBA info, the list of teasers and the list of rewards, each with its close.
    /// </summary>
    public class BetSlipInfoPage : ContentPage
    {
        private readonly StackLayout _content = new StackLayout();

        private BetSlipInfoPage(object bindingContext, Command close)
        {
            BindingContext = bindingContext;
            Content = new ScrollView { Content = _content };
            _content.Children.Add(new Button { Text = "Close", AutomationId = "button_close", Command = close });
        }

        public BetSlipInfoPage(string title, string body, string linkText = null)
            : this(null, new Command(async () => await BettingApp.Instance.BetSlipNavigator.CloseInfoPage()))
        {
            Add(new Label { Text = title, FontAttributes = FontAttributes.Bold }, new Label { Text = body });
            if (linkText != null)
                Add(new Label { Text = linkText });
        }

        public BetSlipInfoPage(PbaInfoPageViewModel viewModel) : this(viewModel, viewModel.ClosePbaInfoPage)
        {
            var status = BetErrorStatusModels.PBA;
            Add(new Label { Text = status.Name, FontAttributes = FontAttributes.Bold }, new Label { Text = status.Description },
                new Button { Text = "Contact customer service", Command = viewModel.ContactCustomerService });
        }

        public BetSlipInfoPage(TeasersListPageViewModel viewModel) : this(viewModel, viewModel.CloseTeasersList)
        {
            Add(List(viewModel.TeaserList, nameof(TeaserListItemViewModel.TeaserName), nameof(TeaserListItemViewModel.DisplayOdds),
                nameof(TeaserListItemViewModel.SelectTeaser), null));
        }

        public BetSlipInfoPage(RewardsListPageViewModel viewModel) : this(viewModel, viewModel.CloseRewardsList)
        {
            foreach (var group in viewModel.RewardsList ?? new System.Collections.Generic.List<RewardsListGroup>())
                Add(new Label { Text = group.Label, FontAttributes = FontAttributes.Bold }, List(group, nameof(RewardListItemViewModel.BonusName),
                    nameof(RewardListItemViewModel.BonusDescription), nameof(RewardListItemViewModel.OpenRewardsList), nameof(RewardListItemViewModel.Reward)));
        }

        private void Add(params View[] views)
        {
            foreach (var view in views)
                _content.Children.Insert(_content.Children.Count - 1, view);
        }

        /// <summary>
        /// The items as buttons (their name, tapped to choose them) each with its detail.
        /// </summary>
        private static View List(System.Collections.IEnumerable items, string name, string detail, string command, string parameter)
        {
            var list = new StackLayout();
            BindableLayout.SetItemTemplate(list, new DataTemplate(() =>
            {
                var button = new Button();
                button.SetBinding(Button.TextProperty, name);
                button.SetBinding(Button.CommandProperty, command);
                if (parameter != null)
                    button.SetBinding(Button.CommandParameterProperty, parameter);
                var label = new Label();
                label.SetBinding(Label.TextProperty, detail);
                return new StackLayout { Orientation = StackOrientation.Horizontal, Children = { button, label } };
            }));
            BindableLayout.SetItemsSource(list, items);
            return list;
        }
    }
}
