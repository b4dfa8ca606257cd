using ALVITIA.Gaming.DataStructures;

namespace ALVITIA.Gaming.ViewModels
{
	using ALVITIA.Native.Management;
	using ALVITIA.Native.Interfaces;

	public class DeepLinkNavigationListItem : NavigationListItem
	{
		static Xamarin.Forms.Command BuildNavigationCommand(string deeplink)
		{
			// Resolved once when the command is built, not on each tap.
			IGamingNavigationContext navInstance = App.DependencyLocator.Get<IGamingNavigationContext>();
            return new Xamarin.Forms.Command(() => navInstance.HandleDeeplink(deeplink, false));
		}
	}
}
