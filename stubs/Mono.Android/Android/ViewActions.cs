// Stand-in for the Mono.Android view members that the app's search bar and context-menu renderers
// call: click events, the background, focus, the context menu, the view's resources and the soft keyboard. A click
// is raised on the managed side (PerformClick); the keyboard and the menu need the Android runtime.
using System;
using Java.Interop;

namespace Android.Views
{
	public partial class View
	{
		public event EventHandler Click;

		public virtual bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		public virtual void SetBackground (Android.Graphics.Drawables.Drawable background) => Background = background;
		public virtual bool RequestFocus () => throw new JniUnavailableException ("View.RequestFocus");
		public virtual Android.Content.Res.Resources Resources => throw new JniUnavailableException ("View.Resources");
		public View FindViewById (int id) => throw new JniUnavailableException ("View.FindViewById");
		public virtual bool ShowContextMenu (float x, float y) => throw new JniUnavailableException ("View.ShowContextMenu");
	}
}

namespace Android.Views.InputMethods
{
	[Flags]
	public enum ShowFlags
	{
		Implicit = 1,
		Forced = 2,
	}

	public sealed partial class InputMethodManager
	{
		public bool ShowSoftInput (Android.Views.View view, ShowFlags flags) => throw new JniUnavailableException ("InputMethodManager.ShowSoftInput");
		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags) => throw new JniUnavailableException ("InputMethodManager.ToggleSoftInput");
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public virtual Android.Text.InputTypes InputType { get; set; }
		public virtual void SetTextCursorDrawable (int textCursorDrawable) => throw new JniUnavailableException ("TextView.SetTextCursorDrawable");
		public virtual void SetHighlightColor (Android.Graphics.Color color) => throw new JniUnavailableException ("TextView.SetHighlightColor");
	}
}

namespace Android.App
{
	public partial class Activity
	{
		// Registering only marks the view as one whose long press opens this activity's menu.
		public virtual void RegisterForContextMenu (Android.Views.View view) { }
	}
}
