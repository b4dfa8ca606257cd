// Stand-in for the Xamarin.Google.Android.Material binding (com.google.android.material): the
// bottom navigation view and the bottom sheet dialog that the Forms tabbed pages use. A view is
// made on the managed side; showing it needs the Android runtime.
using Android.Content;

namespace Google.Android.Material.BottomNavigation
{
	public partial class BottomNavigationView : global::Android.Views.ViewGroup
	{
		public BottomNavigationView (Context context) : base (context) { }
	}
}

namespace Google.Android.Material.BottomSheet
{
	public partial class BottomSheetDialog : global::Android.App.Dialog
	{
	}
}
