// Stand-in for the Mono.Android alert dialog (android.app.AlertDialog) and its listeners that
// the app's alert service calls. A dialog and its builder keep their title, message, buttons and
// listeners on the managed side; showing one needs the Android runtime and throws
// JniUnavailableException.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Content
{
	public enum DialogButtonType
	{
		Neutral = -3,
		Negative = -2,
		Positive = -1,
	}

	public partial interface IDialogInterface : Android.Runtime.IJavaObject
	{
	}

	public partial interface IDialogInterfaceOnCancelListener : Android.Runtime.IJavaObject
	{
		void OnCancel (IDialogInterface dialog);
	}

	public partial interface IDialogInterfaceOnDismissListener : Android.Runtime.IJavaObject
	{
		void OnDismiss (IDialogInterface dialog);
	}

	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}
}

namespace Android.Views
{
	public partial class View
	{
		public virtual void SetPadding (int left, int top, int right, int bottom) { }
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public virtual string Text { get; set; }
		public virtual void SetTextAppearance (int resId) { }
	}
}

namespace Android.App
{
	public partial class Dialog : Java.Lang.Object, Android.Content.IDialogInterface
	{
		public Android.Content.IDialogInterfaceOnCancelListener CancelListener { get; private set; }
		public Android.Content.IDialogInterfaceOnDismissListener DismissListener { get; private set; }
		public virtual void SetTitle (string title) => Title = title;
		public string Title { get; private set; }
		public void SetOnCancelListener (Android.Content.IDialogInterfaceOnCancelListener listener) => CancelListener = listener;
		public void SetOnDismissListener (Android.Content.IDialogInterfaceOnDismissListener listener) => DismissListener = listener;
		public virtual void Show () => throw new JniUnavailableException ("Dialog.Show");
	}

	public partial class AlertDialog : Dialog
	{
		readonly Dictionary<int, Android.Widget.Button> buttons = new Dictionary<int, Android.Widget.Button> ();

		public string Message { get; private set; }
		public Android.Views.View CustomTitle { get; private set; }
		public virtual void SetMessage (string message) => Message = message;
		public virtual void SetCustomTitle (Android.Views.View customTitleView) => CustomTitle = customTitleView;
		public virtual void SetButton (int whichButton, string text, EventHandler<Android.Content.DialogClickEventArgs> handler) =>
			buttons [whichButton] = new Android.Widget.Button (null) { Text = text };
		public virtual Android.Widget.Button GetButton (int whichButton) => buttons.TryGetValue (whichButton, out var button) ? button : null;

		public partial class Builder : Java.Lang.Object
		{
			readonly Android.Content.Context context;
			public Builder (Android.Content.Context context) { this.context = context; }
			public virtual Builder SetItems (string [] items, EventHandler<Android.Content.DialogClickEventArgs> handler) => this;
			public virtual AlertDialog Create () => new AlertDialog ();
		}
	}
}
