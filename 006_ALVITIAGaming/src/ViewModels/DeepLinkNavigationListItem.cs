/*
 * A navigation row whose tap command hands a fixed deeplink to the gaming navigation context. The
 * command is built statically so it can be passed to the base constructor.
 */
using ALVITIA.Gaming.DataStructures;

namespace ALVITIA.Gaming.ViewModels
{
	using ALVITIA.Native.Interfaces;

	public class DeepLinkNavigationListItem : NavigationListItem
	{
		/// <summary>
		/// A row that opens the deeplink when tapped.
		/// </summary>
		public DeepLinkNavigationListItem(string label, string deeplink, string imagePath = null, string rightImagePath = null, string middleImagePath = "", LiveEventsCountBadgeViewModel liveEventsBadgeVM = null)
			: base(label, BuildNavigationCommand(deeplink), imagePath, rightImagePath: rightImagePath, middleImagePath: middleImagePath, liveEventsBadgeVM: liveEventsBadgeVM)
		{
		}

		static Xamarin.Forms.Command BuildNavigationCommand(string deeplink)
		{
			// The context is looked up once, when the row is built, and the command captures it
			// for every later tap.
			IGamingNavigationContext navInstance = App.DependencyLocator.Get<IGamingNavigationContext>();
            return new Xamarin.Forms.Command(() => navInstance.HandleDeeplink(deeplink, false));
		}
	}
}
