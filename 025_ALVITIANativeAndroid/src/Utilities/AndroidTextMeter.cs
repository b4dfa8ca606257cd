/*
 * Measures how much space a string takes by filling a throwaway TextView with the text, font and
 * pixel size, then measuring it against a width limit. The result is the view's measured width and
 * height in pixels. Only the last named typeface is cached.
 */
using Android.App;
using Android.Graphics;
using Android.Util;
using Android.Widget;

using ALVITIA.Native.Interfaces;

using Xamarin.Forms;

namespace ALVITIA.Native.Android.Utilities
{
	public class AndroidTextMeter : ITextMeter
	{
		#region Fields

		static Typeface textTypeface;
		static string textFontName;

		#endregion

		#region ITextMeter Methods

		public Xamarin.Forms.Size MeasureText(string text, double width, double fontSize, string fontName = null)
		{
			TextView view = new TextView(global::Android.App.Application.Context);
			view.Typeface = GetTypeface(fontName);
			view.SetText(text, TextView.BufferType.Normal);
			// fontSize is taken as pixels, not sp, so no user font scaling is applied.
			view.SetTextSize(ComplexUnitType.Px, (float)fontSize);
			// AtMost lets the text wrap within the width, which is truncated to an int.
			// Unspecified height lets every wrapped line count.
			int widthMeasureSpec = global::Android.Views.View.MeasureSpec.MakeMeasureSpec((int) width, global::Android.Views.MeasureSpecMode.AtMost);
			int heightMeasureSpec = global::Android.Views.View.MeasureSpec.MakeMeasureSpec(0, global::Android.Views.MeasureSpecMode.Unspecified);
			view.Measure(widthMeasureSpec, heightMeasureSpec);
			return new Xamarin.Forms.Size(view.MeasuredWidth, view.MeasuredHeight);
		}

		#endregion

		#region Private Methods

		static Typeface GetTypeface(string fontName)
		{
			// A null name returns the default typeface and leaves the cache untouched.
			if (fontName == null)
				return Typeface.Default;
			// The typeface of the last non-null fontName is cached and reused while the name stays
			// the same.
			if (textTypeface == null || textFontName != fontName)
			{
				textTypeface = Typeface.Create(fontName, TypefaceStyle.Normal);
				textFontName = fontName;
			}
			return textTypeface;
		}

		#endregion
	}
}
