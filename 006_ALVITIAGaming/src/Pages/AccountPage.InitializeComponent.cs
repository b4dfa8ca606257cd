/*
 * Builds the account page in code, with a header view under a list whose header holds the login,
 * balance and navigation rows and whose footer holds logout.
 */
using ALVITIA.Gaming.TemplateSelectors;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.Accessibility;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
	public partial class AccountPage : ContentPage
	{
		private void InitializeComponent()
		{
			var accountGroupTemplateSelector = new AccountGroupTemplateSelector();
			var navigationItemTemplateSelector = new NavigationItemTemplateSelector();
			var resDict = new ResourceDictionary();
			resDict.Add("AccountGroupTemplateSelector", accountGroupTemplateSelector);
			resDict.Add("NavigationItemTemplateSelector", navigationItemTemplateSelector);
			Resources = resDict;

			SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
			SetValue(A11yGrid.ShouldDisposePageA11yGridsOnDisappearingProperty, false);
			SetDynamicResource(VisualElement.BackgroundColorProperty, "DYNAMIC_LIST_BG");
			Title = " ";

			var headerView = new AccountPageHeaderView { StyleId = "HeaderView" };
			AbsoluteLayout.SetLayoutFlags(headerView, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(headerView, new Rectangle(0.0, 0.0, 1.0, 1.0));

			var listView = new ListView { StyleId = "list" };
			listView.InputTransparent = false;
			listView.IsEnabled = true;
			listView.Margin = new Thickness(0.0, 80.0, 0.0, 0.0);
			AbsoluteLayout.SetLayoutFlags(listView, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(listView, new Rectangle(0.0, 0.0, 1.0, 1.0));
			listView.HasUnevenRows = true;
			listView.RowHeight = -1;
			listView.SeparatorVisibility = SeparatorVisibility.None;
			listView.GroupHeaderTemplate = accountGroupTemplateSelector;
			listView.SetBinding(ListView.ItemsSourceProperty, "ItemsSource");
			listView.ItemTemplate = navigationItemTemplateSelector;
			listView.Style = (Style)Application.Current.Resources["NavigationGroupList"];

			// Header
			var headerStack = new StackLayout { StyleId = "HeaderStack" };
			headerStack.Orientation = StackOrientation.Vertical;
			headerStack.Spacing = 0.0;

			var spacerBox = new BoxView { StyleId = "SpacerBox" };
			spacerBox.Color = Color.Transparent;
			spacerBox.HeightRequest = 72.0;
			var tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, "DeveloperSettingTenTapCommand");
			spacerBox.GestureRecognizers.Add(tapGestureRecognizer);
			headerStack.Children.Add(spacerBox);

			var playSpanFrame = new Frame();
			playSpanFrame.HasShadow = false;
			playSpanFrame.Margin = new Thickness(0.0);
			playSpanFrame.CornerRadius = 0f;
			playSpanFrame.Padding = new Thickness(0.0, 24.0, 0.0, 0.0);
			playSpanFrame.HeightRequest = 44.0;
			playSpanFrame.SetBinding(VisualElement.IsVisibleProperty, "IsLoggedIn");
			playSpanFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "PRIMARY_BG");
			var playSpanSessionView = new PlaySpanSessionView();
			playSpanSessionView.HeightRequest = 44.0;
			playSpanSessionView.SetBinding(VisualElement.IsVisibleProperty, "IsPlaySpanSessionViewVisible");
			playSpanSessionView.SetBinding(BindableObject.BindingContextProperty, "PlaySpanSessionVM");
			playSpanFrame.Content = playSpanSessionView;
			headerStack.Children.Add(playSpanFrame);

			var buttonLayout = new AbsoluteLayout();
			buttonLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "PRIMARY_BG");
			buttonLayout.HeightRequest = 88.0;

			var withdrawButton = new Button { StyleId = "WithdrawButton" };
			AbsoluteLayout.SetLayoutFlags(withdrawButton, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(withdrawButton, new Rectangle(0.0, 0.0, 0.5, 1.0));
			withdrawButton.Margin = new Thickness(16.0, 24.0, 11.0, 24.0);
			withdrawButton.SetDynamicResource(VisualElement.StyleProperty, "CallToActionButton");
			withdrawButton.SetDynamicResource(VisualElement.BackgroundColorProperty, "SECONDARY_BUTTON_BACKGROUND");
			withdrawButton.SetDynamicResource(Button.TextColorProperty, "SECONDARY_BUTTON_TEXT");
			withdrawButton.Text = Translate("WithdrawPageTitle");
			withdrawButton.FontSize = 16.0;
			withdrawButton.SetBinding(Button.CommandProperty, "GoToWithdrawCommand");
			withdrawButton.SetBinding(VisualElement.IsVisibleProperty, "IsLoggedIn");
			buttonLayout.Children.Add(withdrawButton);

			var depositButton = new Button { StyleId = "DepositButton" };
			AbsoluteLayout.SetLayoutFlags(depositButton, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(depositButton, new Rectangle(1.0, 1.0, 0.5, 1.0));
			depositButton.Margin = new Thickness(11.0, 24.0, 16.0, 24.0);
			depositButton.SetDynamicResource(VisualElement.StyleProperty, "CallToActionButton");
			depositButton.Text = Translate("DepositPageTitle");
			depositButton.FontSize = 16.0;
			depositButton.SetBinding(Button.CommandProperty, "GoToDepositCommand");
			depositButton.SetBinding(VisualElement.IsVisibleProperty, "IsLoggedIn");
			buttonLayout.Children.Add(depositButton);

			var loginButton = new Button { StyleId = "LoginButton" };
			AbsoluteLayout.SetLayoutFlags(loginButton, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(loginButton, new Rectangle(0.0, 0.0, 1.0, 1.0));
			loginButton.Margin = new Thickness(16.0, 24.0, 16.0, 24.0);
			loginButton.SetDynamicResource(VisualElement.StyleProperty, "CallToActionButton");
			loginButton.SetBinding(Button.TextProperty, "LogInButtonText");
			loginButton.SetBinding(Button.CommandProperty, "LogInCommand");
			loginButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoggedIn", converter: (IValueConverter)Application.Current.Resources["InverseBooleanConverter"]));
			buttonLayout.Children.Add(loginButton);
			headerStack.Children.Add(buttonLayout);

			var balanceGrid = new Grid();
			balanceGrid.SetBinding(VisualElement.IsVisibleProperty, "IsLoggedIn");
			balanceGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "PRIMARY_BG");
			balanceGrid.Padding = new Thickness(16.0, 0.0, 16.0, 12.0);
			balanceGrid.RowSpacing = 3.0;
			balanceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			balanceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			balanceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			balanceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

			var playableBalanceLabel = new Label();
			Grid.SetRow(playableBalanceLabel, 0);
			Grid.SetColumn(playableBalanceLabel, 0);
			playableBalanceLabel.Text = "Playable Balance";
			playableBalanceLabel.TextColor = Color.White;
			playableBalanceLabel.FontSize = 24.0;
			playableBalanceLabel.FontAttributes = FontAttributes.Bold;
			playableBalanceLabel.HorizontalOptions = LayoutOptions.Start;
			playableBalanceLabel.SetValue(IsHeadingTrait.IsHeadingProperty, true);
			balanceGrid.Children.Add(playableBalanceLabel);

			var accountBalanceLabel = new Label { StyleId = "AccountBalanceLabel" };
			Grid.SetRow(accountBalanceLabel, 0);
			Grid.SetColumn(accountBalanceLabel, 1);
			accountBalanceLabel.SetBinding(Label.TextProperty, "TotalBalance");
			accountBalanceLabel.SetDynamicResource(Label.TextColorProperty, "ACCOUNT_BALANCE_TEXT");
			accountBalanceLabel.FontSize = 24.0;
			accountBalanceLabel.FontAttributes = FontAttributes.Bold;
			accountBalanceLabel.HorizontalOptions = LayoutOptions.End;
			accountBalanceLabel.HorizontalTextAlignment = TextAlignment.End;
			balanceGrid.Children.Add(accountBalanceLabel);

			var walletTypeLabel = new Label();
			Grid.SetRow(walletTypeLabel, 1);
			Grid.SetColumn(walletTypeLabel, 0);
			walletTypeLabel.SetBinding(Label.TextProperty, "AccountPageWalletTypeLabel");
			walletTypeLabel.FontAttributes = FontAttributes.Bold;
			walletTypeLabel.SetDynamicResource(Label.TextColorProperty, "BET_COMPONENT_LIST_SECONDARY_TXT");
			walletTypeLabel.FontSize = 10.0;
			walletTypeLabel.HorizontalOptions = LayoutOptions.Start;
			balanceGrid.Children.Add(walletTypeLabel);

			var walletLabel = new Label();
			Grid.SetRow(walletLabel, 1);
			Grid.SetColumn(walletLabel, 1);
			walletLabel.Text = Translate("AccountPageWalletLabel");
			walletLabel.SetDynamicResource(Label.TextColorProperty, "BET_COMPONENT_LIST_SECONDARY_TXT");
			walletLabel.FontAttributes = FontAttributes.Bold;
			walletLabel.FontSize = 10.0;
			walletLabel.HorizontalOptions = LayoutOptions.End;
			walletLabel.HorizontalTextAlignment = TextAlignment.End;
			balanceGrid.Children.Add(walletLabel);
			headerStack.Children.Add(balanceGrid);

			var separatorBox = new BoxView();
			separatorBox.HeightRequest = 2.0;
			separatorBox.SetDynamicResource(BoxView.ColorProperty, "PRIMARY_BG");
			headerStack.Children.Add(separatorBox);

			var balanceDetailsListItem = new NavigationItemView { StyleId = "BalanceDetailsListItem" };
			balanceDetailsListItem.SetBinding(BindableObject.BindingContextProperty, "FinancialCenterWebViewListItem");
			headerStack.Children.Add(balanceDetailsListItem);

			var exchangeCurrenciesListItem = new NavigationItemView { StyleId = "ExchangeCurrenciesListItem" };
			exchangeCurrenciesListItem.SetBinding(BindableObject.BindingContextProperty, "ExchangeCurrenciesListItem");
			exchangeCurrenciesListItem.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisible", BindingMode.OneTime));
			headerStack.Children.Add(exchangeCurrenciesListItem);

			var financialCenterListItem = new NavigationItemView { StyleId = "FinancialCenterListItem" };
			financialCenterListItem.SetBinding(BindableObject.BindingContextProperty, "FinancialCenterListItem");
			headerStack.Children.Add(financialCenterListItem);

			var settingsListItem = new NavigationItemView { StyleId = "SettingsListItem" };
			settingsListItem.SetBinding(BindableObject.BindingContextProperty, "SettingsListItem");
			headerStack.Children.Add(settingsListItem);

			var favoritesContainer = new StackLayout { StyleId = "FavoritesContainer" };
			favoritesContainer.SetBinding(VisualElement.IsVisibleProperty, "FavoritesWidgetViewModel.ShouldShow");
			favoritesContainer.SetDynamicResource(VisualElement.BackgroundColorProperty, "PRIMARY_BG");
			var favoritesLabel = new Label();
			favoritesLabel.Text = "My Favorites";
			favoritesLabel.TextColor = Color.White;
			favoritesLabel.Margin = new Thickness(16.0, 16.0, 16.0, 0.0);
			favoritesLabel.FontSize = 24.0;
			favoritesLabel.FontAttributes = FontAttributes.Bold;
			favoritesLabel.HorizontalOptions = LayoutOptions.Start;
			favoritesLabel.SetValue(IsHeadingTrait.IsHeadingProperty, true);
			favoritesContainer.Children.Add(favoritesLabel);
			headerStack.Children.Add(favoritesContainer);

			listView.Header = headerStack;

			// Footer
			var footerStack = new StackLayout();
			footerStack.Orientation = StackOrientation.Vertical;
			footerStack.SetDynamicResource(VisualElement.BackgroundColorProperty, "PRIMARY_BG");
			footerStack.Spacing = 16.0;

			var topFooterBox = new BoxView();
			topFooterBox.HeightRequest = 28.0;
			topFooterBox.SetDynamicResource(VisualElement.BackgroundColorProperty, "PRIMARY_BG");
			footerStack.Children.Add(topFooterBox);

			var infoStack = new StackLayout();
			infoStack.Orientation = StackOrientation.Horizontal;
			infoStack.Margin = new Thickness(16.0, 0.0);

			var locationLabel = new Label { StyleId = "LocationLabel" };
			locationLabel.FontSize = 10.0;
			locationLabel.HorizontalOptions = LayoutOptions.Start;
			locationLabel.SetDynamicResource(Label.TextColorProperty, "ACCOUNT_PAGES_SECONDARY_TEXT");
			locationLabel.SetBinding(Label.TextProperty, "LocationLabel");
			infoStack.Children.Add(locationLabel);

			var appVersionLabel = new Label { StyleId = "AppVersionLabel" };
			appVersionLabel.FontSize = 10.0;
			appVersionLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
			appVersionLabel.SetDynamicResource(Label.TextColorProperty, "ACCOUNT_PAGES_SECONDARY_TEXT");
			appVersionLabel.SetBinding(Label.TextProperty, "AppVersionLabel");
			infoStack.Children.Add(appVersionLabel);
			footerStack.Children.Add(infoStack);

			var logOutButton = new Button { StyleId = "LogOutButton" };
			logOutButton.SetBinding(VisualElement.IsVisibleProperty, "IsLoggedIn");
			logOutButton.SetDynamicResource(VisualElement.StyleProperty, "CallToActionButton");
			logOutButton.Margin = new Thickness(16.0, 0.0);
			logOutButton.HeightRequest = 40.0;
			logOutButton.Text = "Log Out";
			logOutButton.SetBinding(Button.CommandProperty, "SignOutCommand");
			footerStack.Children.Add(logOutButton);

			var bottomFooterBox = new BoxView();
			bottomFooterBox.HeightRequest = 28.0;
			bottomFooterBox.SetDynamicResource(VisualElement.BackgroundColorProperty, "PRIMARY_BG");
			footerStack.Children.Add(bottomFooterBox);

			listView.Footer = footerStack;

			var absLayout = new AbsoluteLayout();
			absLayout.Children.Add(headerView);
			absLayout.Children.Add(listView);

			var a11yContentView = new A11yContentView { StyleId = "ViewOrderContainer" };
			a11yContentView.Content = absLayout;
			Content = a11yContentView;

			ViewOrderContainer = a11yContentView;
			HeaderView = headerView;
			list = listView;
			HeaderStack = headerStack;
			SpacerBox = spacerBox;
			WithdrawButton = withdrawButton;
			DepositButton = depositButton;
			LoginButton = loginButton;
			AccountBalanceLabel = accountBalanceLabel;
			BalanceDetailsListItem = balanceDetailsListItem;
			ExchangeCurrenciesListItem = exchangeCurrenciesListItem;
			FinancialCenterListItem = financialCenterListItem;
			SettingsListItem = settingsListItem;
			FavoritesContainer = favoritesContainer;
			LocationLabel = locationLabel;
			AppVersionLabel = appVersionLabel;
			LogOutButton = logOutButton;
		}

		private static string Translate(string key)
		{
			// Calls ProvideValue on TranslateExtension directly, with no service provider, to look
			// up the text for the key outside XAML.
			return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
		}
	}
}
