// Stand-in for the Mono.Android context menu types (Android.Views.IContextMenu, IMenuItem) and the
// activity's context menu callbacks. The activity's callbacks are plain virtual methods here, so an
// activity's own menu logic runs when they are called; showing a menu needs the Android runtime.
using Android.Runtime;

namespace Android.Views
{
	public partial interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
	}

	public partial interface IMenu : IJavaObject
	{
		IMenuItem Add (int groupId, int itemId, int order, string title);
	}

	public partial interface IContextMenu : IMenu
	{
	}

	public partial interface IContextMenuContextMenuInfo : IJavaObject
	{
	}
}

namespace Android.App
{
	public partial class Activity
	{
		public virtual void OnCreateContextMenu (Android.Views.IContextMenu menu, Android.Views.View v, Android.Views.IContextMenuContextMenuInfo menuInfo) { }

		public virtual bool OnContextItemSelected (Android.Views.IMenuItem item) => false;
	}
}
