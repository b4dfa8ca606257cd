// Stand-in for the Xamarin.Google.Android.Material binding (com.google.android.material): the
// bottom navigation view (its navigation bar, menu and item views) and the bottom sheet dialog that the Forms tabbed pages use. A view is
// made on the managed side; showing it needs the Android runtime.
using Android.Content;

namespace Google.Android.Material.BottomNavigation
{
	public partial class BottomNavigationView : global::Google.Android.Material.Navigation.NavigationBarView
	{
		public BottomNavigationView (Context context) : base (context) { }
	}

	public partial class BottomNavigationMenuView : global::Android.Views.ViewGroup
	{
		public BottomNavigationMenuView (Context context) : base (context) { }
	}

	// One tab of the bottom navigation: its menu item and icon tint are kept on the managed side.
	public partial class BottomNavigationItemView : global::Android.Widget.FrameLayout
	{
		public BottomNavigationItemView (Context context) : base (context) { }
		public virtual global::AndroidX.AppCompat.View.Menu.MenuItemImpl ItemData { get; set; }
		public global::Android.Content.Res.ColorStateList IconTintList { get; private set; }
		public virtual void SetIconTintList (global::Android.Content.Res.ColorStateList tint) => IconTintList = tint;
	}
}

namespace Google.Android.Material.Navigation
{
	// The navigation bar keeps its reselect listener, which Android calls when the selected tab is
	// tapped again.
	public partial class NavigationBarView : global::Android.Widget.FrameLayout
	{
		public NavigationBarView (Context context) : base (context) { }

		public IOnItemReselectedListener ItemReselectedListener { get; private set; }

		public virtual void SetOnItemReselectedListener (IOnItemReselectedListener listener) => ItemReselectedListener = listener;

		public partial interface IOnItemReselectedListener : global::Android.Runtime.IJavaObject
		{
			void OnNavigationItemReselected (global::Android.Views.IMenuItem item);
		}
	}
}

namespace Google.Android.Material.BottomSheet
{
	public partial class BottomSheetDialog : global::Android.App.Dialog
	{
	}
}
