/*
 * Declares the account page's bindable ShowFavorites flag and the private fields that hold the
 * page's named controls. Whenever the flag's value changes, the page's UpdateShowFavorites is
 * called.
 */
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.Accessibility;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
	public partial class AccountPage : ContentPage
	{
		/// <summary>
		/// Flows one way, from the binding source into the page. The change callback ignores the
		/// old and new values, so UpdateShowFavorites gets no arguments and must read the current
		/// state itself. If the bindable is not an AccountPage, the null-conditional call does
		/// nothing.
		/// </summary>
		public static readonly BindableProperty ShowFavoritesProperty =
			BindableProperty.Create(nameof(ShowFavorites), typeof(bool), typeof(AccountPage), null, BindingMode.OneWay,
				propertyChanged: (bindable, _, _) => (bindable as AccountPage)?.UpdateShowFavorites());

		// The named parts of the page that InitializeComponent (AccountPage.InitializeComponent.cs) builds.
		private A11yContentView ViewOrderContainer;
		private AccountPageHeaderView HeaderView;
		private ListView list;
		private StackLayout HeaderStack;
		private BoxView SpacerBox;
		private Button WithdrawButton;
		private Button DepositButton;
		private Button LoginButton;
		private Label AccountBalanceLabel;
		private NavigationItemView BalanceDetailsListItem;
		private NavigationItemView ExchangeCurrenciesListItem;
		private NavigationItemView FinancialCenterListItem;
		private NavigationItemView SettingsListItem;
		private StackLayout FavoritesContainer;
		private Label LocationLabel;
		private Label AppVersionLabel;
		private Button LogOutButton;
	}
}
