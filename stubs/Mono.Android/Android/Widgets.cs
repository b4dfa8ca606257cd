// Stand-in for the Mono.Android view, text and graphics members that the app's renderers call:
// view state, touch events, text views with spans and movement methods, paints, shaders and
// drawables. A view keeps its plain state (flags, padding, text) on the managed side, so a
// renderer's own logic runs; drawing, layout and anything else that needs the Android runtime
// throws JniUnavailableException.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Java.Lang
{
	public partial interface ICharSequence : Android.Runtime.IJavaObject
	{
		int Length ();
	}

	public sealed partial class String : ICharSequence
	{
		public int Length () => value?.Length ?? 0;
	}

	public sealed partial class Class
	{
		public static Class FromType (System.Type type) => throw new JniUnavailableException ("Class.FromType");
	}
}

namespace Android.Graphics
{
	public partial struct Color
	{
		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color Argb (int alpha, int red, int green, int blue) => new Color ((alpha << 24) | (red << 16) | (green << 8) | blue);
		public static implicit operator int (Color color) => color.ToArgb;
	}

	public partial class Paint : Java.Lang.Object
	{
		public Paint () { }
		public Shader Shader { get; private set; }
		public virtual Shader SetShader (Shader shader) { Shader = shader; return shader; }
	}

	public partial class Shader : Java.Lang.Object
	{
		public enum TileMode
		{
			Clamp = 0,
			Repeat = 1,
			Mirror = 2,
		}
	}

	public partial class LinearGradient : Shader
	{
		public LinearGradient (float x0, float y0, float x1, float y1, int color0, int color1, Shader.TileMode tile) { }
	}

	public partial class Canvas : Java.Lang.Object
	{
	}

	public sealed partial class Bitmap : Java.Lang.Object
	{
	}

	public sealed partial class Outline : Java.Lang.Object
	{
		public void SetRoundRect (int left, int top, int right, int bottom, float radius) => throw new JniUnavailableException ("Outline.SetRoundRect");
	}
}

namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable : Java.Lang.Object
	{
	}

	public partial class ColorDrawable : Drawable
	{
		public ColorDrawable (Android.Graphics.Color color) { Color = color; }
		public Android.Graphics.Color Color { get; set; }
	}

	public partial class GradientDrawable : Drawable
	{
		public GradientDrawable () { }
		public virtual void SetColor (int argb) { }
		public virtual void SetCornerRadius (float radius) { }
		public virtual void SetStroke (int width, Android.Graphics.Color color) { }
	}
}

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Flags]
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}

	public sealed partial class MotionEvent : Java.Lang.Object
	{
		public MotionEventActions Action => throw new JniUnavailableException ("MotionEvent.Action");
		public MotionEventActions ActionMasked => throw new JniUnavailableException ("MotionEvent.ActionMasked");
		public float GetX () => throw new JniUnavailableException ("MotionEvent.GetX");
		public float GetY () => throw new JniUnavailableException ("MotionEvent.GetY");
		public void GetPointerCoords (int pointerIndex, PointerCoords outPointerCoords) => throw new JniUnavailableException ("MotionEvent.GetPointerCoords");

		public sealed partial class PointerCoords : Java.Lang.Object
		{
			public PointerCoords () { }
		}
	}

	public partial class View
	{
		public virtual Android.Content.Context Context { get; }
		public virtual bool Selected { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual bool Focusable { get; set; }
		public virtual bool Clickable { get; set; }
		public virtual ViewStates Visibility { get; set; }
		public virtual int Width => throw new JniUnavailableException ("View.Width");
		public virtual int Height => throw new JniUnavailableException ("View.Height");
		public virtual ViewOutlineProvider OutlineProvider { get; set; }
		public virtual bool ClipToOutline { get; set; }
		public virtual int ScrollX => 0;
		public virtual int ScrollY => 0;
		public virtual Android.Graphics.Drawables.Drawable Background { get; set; }
		public virtual void SetMinimumWidth (int minWidth) { }
		public virtual void Invalidate () => throw new JniUnavailableException ("View.Invalidate");
		public void Layout (int l, int t, int r, int b) => throw new JniUnavailableException ("View.Layout");
		protected virtual void OnAttachedToWindow () { }
		protected virtual void OnDetachedFromWindow () { }
		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh) { }
		protected virtual void OnDraw (Android.Graphics.Canvas canvas) { }
		protected virtual void OnVisibilityChanged (View changedView, ViewStates visibility) { }
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		public virtual bool DispatchTouchEvent (MotionEvent e) => OnTouchEvent (e);
	}

	public abstract partial class ViewOutlineProvider : Java.Lang.Object
	{
		protected ViewOutlineProvider () { }
		public abstract void GetOutline (View view, Android.Graphics.Outline outline);
	}

	public abstract partial class ViewGroup
	{
		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		protected virtual void AttachViewToParent (View child, int index, LayoutParams @params) => throw new JniUnavailableException ("ViewGroup.AttachViewToParent");
		public virtual void SetClipChildren (bool clipChildren) { }
		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }
		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public Android.Text.TextUtils.TruncateAt Ellipsize { get; set; }
		public virtual bool LinksClickable { get; set; }
		public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
		public virtual Android.Text.TextPaint Paint { get; } = new Android.Text.TextPaint ();
		public virtual float TextSize { get; set; }
		public virtual int TotalPaddingLeft => throw new JniUnavailableException ("TextView.TotalPaddingLeft");
		public virtual int TotalPaddingTop => throw new JniUnavailableException ("TextView.TotalPaddingTop");
		public Android.Text.Layout Layout => throw new JniUnavailableException ("TextView.Layout");
		public virtual void SetSingleLine (bool singleLine) { }
		public virtual void SetMinWidth (int minPixels) { }
		public virtual void SetHorizontallyScrolling (bool whether) { }
		public virtual void SetMarqueeRepeatLimit (int marqueeLimit) { }
		public virtual void SetCursorVisible (bool visible) { }
		public void SetLinkTextColor (Android.Graphics.Color color) { }
		public void SetText (Java.Lang.ICharSequence text, BufferType type) => throw new JniUnavailableException ("TextView.SetText");
		public virtual void SetAutoSizeTextTypeUniformWithConfiguration (int autoSizeMinTextSize, int autoSizeMaxTextSize, int autoSizeStepGranularity, int unit) => throw new JniUnavailableException ("TextView.SetAutoSizeTextTypeUniformWithConfiguration");
	}
}

namespace Android.Widget
{
	public partial class Button : TextView
	{
		public Button (Android.Content.Context context) : base (context) { }
	}
}

namespace Android.Text
{
	public partial class TextPaint : Android.Graphics.Paint
	{
		public bool UnderlineText { get; set; }
	}

	public partial class TextUtils : Java.Lang.Object
	{
		public enum TruncateAt
		{
			Start = 0,
			Middle = 1,
			End = 2,
			Marquee = 3,
		}
	}

	public enum FromHtmlOptions
	{
		ModeLegacy = 0,
		ModeCompact = 63,
	}

	public partial interface ISpanned : Java.Lang.ICharSequence
	{
		Java.Lang.Object [] GetSpans (int start, int end, Java.Lang.Class type);
		int GetSpanStart (Java.Lang.Object tag);
		int GetSpanEnd (Java.Lang.Object tag);
	}

	public partial interface ISpannable : ISpanned
	{
		void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags);
		Java.Lang.ICharSequence SubSequenceFormatted (int start, int end);
	}

	[Flags]
	public enum SpanTypes
	{
		ExclusiveExclusive = 33,
	}

	public partial class SpannableString : Java.Lang.Object, ISpannable
	{
		public SpannableString (Java.Lang.ICharSequence source) => throw new JniUnavailableException ("SpannableString");
		public int Length () => throw new JniUnavailableException ("SpannableString.Length");
		public Java.Lang.Object [] GetSpans (int start, int end, Java.Lang.Class type) => throw new JniUnavailableException ("SpannableString.GetSpans");
		public int GetSpanStart (Java.Lang.Object tag) => throw new JniUnavailableException ("SpannableString.GetSpanStart");
		public int GetSpanEnd (Java.Lang.Object tag) => throw new JniUnavailableException ("SpannableString.GetSpanEnd");
		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags) => throw new JniUnavailableException ("SpannableString.SetSpan");
		public Java.Lang.ICharSequence SubSequenceFormatted (int start, int end) => throw new JniUnavailableException ("SpannableString.SubSequence");
	}

	public partial class Html : Java.Lang.Object
	{
		public static ISpanned FromHtml (string source) => throw new JniUnavailableException ("Html.FromHtml");
		public static ISpanned FromHtml (string source, FromHtmlOptions flags) => throw new JniUnavailableException ("Html.FromHtml");
	}

	public abstract partial class Layout : Java.Lang.Object
	{
		public int GetLineForVertical (int vertical) => throw new JniUnavailableException ("Layout.GetLineForVertical");
		public int GetOffsetForHorizontal (int line, float horiz) => throw new JniUnavailableException ("Layout.GetOffsetForHorizontal");
	}
}

namespace Android.Text.Style
{
	public abstract partial class CharacterStyle : Java.Lang.Object
	{
		public abstract void UpdateDrawState (TextPaint tp);
	}

	public partial class UnderlineSpan : CharacterStyle
	{
		public UnderlineSpan () { }
		public override void UpdateDrawState (TextPaint ds) => ds.UnderlineText = true;
	}

	public partial class StyleSpan : CharacterStyle
	{
		public StyleSpan (Android.Graphics.TypefaceStyle style) { Style = style; }
		public Android.Graphics.TypefaceStyle Style { get; }
		public override void UpdateDrawState (TextPaint ds) { }
	}

	public partial class URLSpan : CharacterStyle
	{
		public URLSpan (string url) { URL = url; }
		public virtual string URL { get; }
		public override void UpdateDrawState (TextPaint ds) => ds.UnderlineText = true;
	}
}

namespace Android.Text.Method
{
	public partial interface IMovementMethod : Android.Runtime.IJavaObject
	{
	}

	public partial class BaseMovementMethod : Java.Lang.Object, IMovementMethod
	{
		public BaseMovementMethod () { }
		public virtual bool OnTouchEvent (Android.Widget.TextView widget, ISpannable text, Android.Views.MotionEvent e) => false;
	}
}
