// Stand-in for the Mono.Android menu types that the Forms bottom navigation fills: a menu and its
// items are handed in by the Android runtime.
namespace Android.Views
{
	public partial interface IMenu : Android.Runtime.IJavaObject
	{
	}
}
