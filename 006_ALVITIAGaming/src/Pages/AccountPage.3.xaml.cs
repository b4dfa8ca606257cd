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
		/// Every change to ShowFavorites calls UpdateShowFavorites. Because of the conditional
		/// cast, nothing runs when the bindable object is not an AccountPage.
		/// </summary>
		public static readonly BindableProperty ShowFavoritesProperty =
			BindableProperty.Create(nameof(ShowFavorites), typeof(bool), typeof(AllSportsPage), null, BindingMode.OneWay,
				propertyChanged: (bindable, _, _) => (bindable as AccountPage)?.UpdateShowFavorites());
	}
}
