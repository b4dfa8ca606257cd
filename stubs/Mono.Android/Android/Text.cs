// Stand-in for the Mono.Android text-measuring members that the app's own Android code calls:
// typefaces, text size units, a text view's text and the view measure specs. The measure spec
// packing is plain arithmetic and works here; laying out text needs the Android runtime, so those
// members throw JniUnavailableException.
using System;
using Java.Interop;

namespace Android.Graphics
{
	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}

	public partial class Typeface : Java.Lang.Object
	{
		public static Typeface Default => throw new JniUnavailableException ("Typeface.Default");
		public static Typeface Create (string familyName, TypefaceStyle style) => throw new JniUnavailableException ("Typeface.Create");
	}
}

namespace Android.Util
{
	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2,
		Pt = 3,
		In = 4,
		Mm = 5,
	}
}

namespace Android.Views
{
	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 0x40000000,
		AtMost = unchecked ((int) 0x80000000),
	}

	public partial class View
	{
		public int MeasuredWidth => throw new JniUnavailableException ("View.MeasuredWidth");
		public int MeasuredHeight => throw new JniUnavailableException ("View.MeasuredHeight");
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => throw new JniUnavailableException ("View.Measure");

		public static partial class MeasureSpec
		{
			const int ModeMask = unchecked ((int) 0xC0000000);

			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int) mode & ModeMask);
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & ModeMask);
			public static int GetSize (int measureSpec) => measureSpec & ~ModeMask;
		}
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public enum BufferType
		{
			Normal = 0,
			Spannable = 1,
			Editable = 2,
		}

		public virtual Android.Graphics.Typeface Typeface { get => throw new JniUnavailableException ("TextView.Typeface"); set => throw new JniUnavailableException ("TextView.Typeface"); }
		public void SetText (string text, BufferType type) => throw new JniUnavailableException ("TextView.SetText");
		public virtual void SetTextSize (Android.Util.ComplexUnitType unit, float size) => throw new JniUnavailableException ("TextView.SetTextSize");
	}
}
