// Stand-in for the Xamarin.AndroidX.Fragment binding (androidx.fragment.app.Fragment): the type
// the Forms page containers are handed out as; showing a fragment needs the Android runtime.
namespace AndroidX.Fragment.App
{
	public partial class Fragment : Java.Lang.Object
	{
		public Fragment () { }
	}
}
