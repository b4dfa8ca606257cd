// Stand-in for the Mono.Android measuring and painting members that the app's renderers call:
// typed values and display metrics (the unit conversion is plain arithmetic and works here), the
// theme's attributes, paint styles and text colors. Anything read from the device or drawn needs
// the Android runtime and throws JniUnavailableException.
using Java.Interop;

namespace Android.Util
{
	public partial class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; set; } = 1;
		public float ScaledDensity { get; set; } = 1;
		public float Xdpi { get; set; } = 160;
	}

	public partial class TypedValue : Java.Lang.Object
	{
		public TypedValue () { }
		public int ResourceId { get; set; }

		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Px: return value;
			case ComplexUnitType.Dip: return value * metrics.Density;
			case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
			case ComplexUnitType.Pt: return value * metrics.Xdpi / 72;
			case ComplexUnitType.In: return value * metrics.Xdpi;
			case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
			default: return 0;
			}
		}
	}
}

namespace Android.Content.Res
{
	public partial class Resources
	{
		public virtual Android.Util.DisplayMetrics DisplayMetrics => throw new JniUnavailableException ("Resources.DisplayMetrics");

		public partial class Theme : Java.Lang.Object
		{
			public virtual bool ResolveAttribute (int resid, Android.Util.TypedValue outValue, bool resolveRefs) => throw new JniUnavailableException ("Theme.ResolveAttribute");
		}
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Android.Content.Res.Resources.Theme Theme => throw new JniUnavailableException ("Context.Theme");
	}
}

namespace Android.Graphics
{
	public partial class Paint
	{
		public float StrokeWidth { get; set; }
		public Style PaintStyle { get; private set; }
		public virtual void SetStyle (Style style) => PaintStyle = style;

		// android.graphics.Paint.Style, bound as a Java enum; its values are kept as managed instances.
		public sealed partial class Style : Java.Lang.Object
		{
			Style () { }
			public static Style Fill { get; } = new Style ();
			public static Style Stroke { get; } = new Style ();
		}
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public virtual float LetterSpacing { get; set; }
		public virtual int CurrentTextColor { get; private set; }
		public virtual void SetTextColor (Android.Graphics.Color color) => CurrentTextColor = color.ToArgb;
		public virtual void SetTypeface (Android.Graphics.Typeface tf, Android.Graphics.TypefaceStyle style) { }
	}
}
