// Stand-in for the Xamarin.Forms Android bottom navigation helpers that the app reaches through
// reflection (the id of the "More" tab); filling the menu needs the Android runtime.
namespace Xamarin.Forms.Platform.Android
{
    public static class BottomNavigationViewUtils
    {
        internal const int MoreTabId = 99;
    }
}
