// Stand-in for the Mono.Android text-input members that the app's entry renderers call: text
// change and focus events, input types, hint colors and the selection. An edit text keeps its text,
// focus and selection on the managed side and raises its events when they change; colors and
// drawing need the Android runtime.
using System;

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		Null = 0,
		ClassText = 1,
		ClassNumber = 2,
		TextFlagNoSuggestions = 524288,
	}

	public partial class AfterTextChangedEventArgs : EventArgs
	{
	}

	public partial class TextChangedEventArgs : EventArgs
	{
	}
}

namespace Android.Content.Res
{
	public partial class ColorStateList : Java.Lang.Object
	{
		ColorStateList (Android.Graphics.Color color) { DefaultColor = color.ToArgb; }
		public int DefaultColor { get; }
		public static ColorStateList ValueOf (Android.Graphics.Color color) => new ColorStateList (color);
	}
}

namespace Android.Views
{
	public partial class View
	{
		public partial class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool hasFocus) { HasFocus = hasFocus; }
			public bool HasFocus { get; }
		}

		public event EventHandler<FocusChangeEventArgs> FocusChange;
		public virtual bool HasFocus { get; private set; }
		public virtual void SetBackgroundDrawable (Android.Graphics.Drawables.Drawable d) => Background = d;

		// Called when the view gains or loses the input focus.
		protected void OnFocusChanged (bool gainFocus)
		{
			HasFocus = gainFocus;
			FocusChange?.Invoke (this, new FocusChangeEventArgs (gainFocus));
		}
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public event EventHandler<Android.Text.AfterTextChangedEventArgs> AfterTextChanged;
		public event EventHandler<Android.Text.TextChangedEventArgs> BeforeTextChanged;
		public Android.Content.Res.ColorStateList HintTextColors { get; private set; }
		public virtual void SetRawInputType (Android.Text.InputTypes type) { }
		public virtual void SetHintTextColor (Android.Content.Res.ColorStateList colors) => HintTextColors = colors;
		public virtual void SetSelectAllOnFocus (bool selectAllOnFocus) { }

		public void Append (string text)
		{
			BeforeTextChanged?.Invoke (this, new Android.Text.TextChangedEventArgs ());
			Text = (Text ?? "") + text;
			AfterTextChanged?.Invoke (this, new Android.Text.AfterTextChangedEventArgs ());
		}
	}

	public partial class EditText
	{
		public int SelectionStart { get; private set; }
		public void SetSelection (int index) => SelectionStart = index;
	}
}
