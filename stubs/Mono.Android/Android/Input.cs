// Stand-in for the Mono.Android input members that the app's own Android code calls: the input
// method manager, the activity's window and focus, and the text views with their editor actions.
// Text views keep their IME settings on the managed side and raise EditorAction when told; each
// member that would reach Java throws JniUnavailableException.
using System;
using Java.Interop;

namespace Android.OS
{
	public partial interface IBinder : Android.Runtime.IJavaObject
	{
	}
}

namespace Android.Views
{
	public partial class View
	{
		public virtual Android.OS.IBinder WindowToken => throw new JniUnavailableException ("View.WindowToken");
		public virtual void ClearFocus () => throw new JniUnavailableException ("View.ClearFocus");
	}

	public abstract partial class Window : Java.Lang.Object
	{
		public abstract View DecorView { get; }
		public virtual void SetNavigationBarColor (Android.Graphics.Color color) => throw new JniUnavailableException ("Window.SetNavigationBarColor");
	}
}

namespace Android.App
{
	public partial class Activity
	{
		public virtual Android.Views.View CurrentFocus => throw new JniUnavailableException ("Activity.CurrentFocus");
		public virtual Android.Views.Window Window => throw new JniUnavailableException ("Activity.Window");
	}
}

namespace Android.Views.InputMethods
{
	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
		NotAlways = 2,
	}

	[Flags]
	public enum ImeAction
	{
		Unspecified = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
		Previous = 7,
	}

	public sealed partial class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow (Android.OS.IBinder windowToken, HideSoftInputFlags flags) => throw new JniUnavailableException ("InputMethodManager.HideSoftInputFromWindow");
	}
}

namespace Android.Widget
{
	public partial class TextView : Android.Views.View
	{
		public TextView (Android.Content.Context context) : base (context) { }

		public virtual Android.Views.InputMethods.ImeAction ImeOptions { get; set; }

		public string ImeActionLabel { get; private set; }

		public virtual void SetImeActionLabel (string label, Android.Views.InputMethods.ImeAction actionId) => ImeActionLabel = label;

		public event EventHandler<EditorActionEventArgs> EditorAction;

		// Raised by the input method when the user presses the action key.
		public bool OnEditorAction (Android.Views.InputMethods.ImeAction actionId)
		{
			var e = new EditorActionEventArgs (false, actionId, null);
			EditorAction?.Invoke (this, e);
			return e.Handled;
		}

		public partial class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs (bool handled, Android.Views.InputMethods.ImeAction actionId, Android.Views.KeyEvent e)
			{
				Handled = handled;
				ActionId = actionId;
				Event = e;
			}

			public bool Handled { get; set; }
			public Android.Views.InputMethods.ImeAction ActionId { get; }
			public Android.Views.KeyEvent Event { get; }
		}
	}

	public partial class EditText : TextView
	{
		public EditText (Android.Content.Context context) : base (context) { }
	}
}

namespace Android.Views
{
	public partial class KeyEvent : Java.Lang.Object
	{
	}
}
