/*
 * Adds Xamarin.Forms animations that tween a color or a number on a view and pass each frame's
 * value to a callback. Each returns a task that completes when its animation finishes. Every
 * animation runs under a fixed name at a 16 ms frame rate, with linear easing by default. The task
 * result is the cancelled flag from Animate's finished callback. CancelCountToAnimation stops the
 * two count animations by those same names.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Pools.Formatters;
using Xamarin.Forms;

namespace ALVITIA.Pools.Extensions
{
	public static class ViewExtensions
	{
		public static Task<bool> ColorTo(this VisualElement self, Color fromColor, Color toColor,
			Action<Color> callback, uint length = 250, Easing easing = null)
		{
			// Each RGBA component moves linearly with t. For example, red from 0.2 to 0.6 at t 0.5
			// gives 0.4.
			Func<double, Color> transform =
				(t) =>
					Color.FromRgba(fromColor.R + t * (toColor.R - fromColor.R),
						fromColor.G + t * (toColor.G - fromColor.G),
						fromColor.B + t * (toColor.B - fromColor.B),
						fromColor.A + t * (toColor.A - fromColor.A));

			return ColorAnimation(self, "ColorTo", transform, callback, length, easing);
		}

	    public static void CancelCountToAnimation(this VisualElement self)
	    {
            // These names must match the ones passed to CountToAnimation below, or the abort finds
            // nothing to stop.
            self.AbortAnimation("BalanceCountTo");
            self.AbortAnimation("EntriesCountTo");
	    }

	    static Task<bool> ColorAnimation(VisualElement element, string name, Func<double, Color> transform,
			Action<Color> callback, uint length, Easing easing)
		{
			easing = easing ?? Easing.Linear;
			var taskCompletionSource = new TaskCompletionSource<bool>();

			element.Animate(name, transform, callback, 16, length, easing,
				(v, c) => taskCompletionSource.SetResult(c));

			return taskCompletionSource.Task;
		}

		public static Task<bool> BalanceCountTo(this VisualElement self, double fromAmount, double toAmount, bool canPrizePoolGrow, DateTime? poolStartTime, Action<string> callback, uint length = 250, Easing easing = null)
		{
			Func<double, string> balanceTransform = (t) =>
			{ 
				var difference = toAmount - fromAmount;
				// Only the step is truncated toward zero, so a fractional fromAmount keeps its
				// fraction. For example, from 100 to 200 at t 0.255 gives 100 + (long)25.5 = 125.
				var transformedAmount = fromAmount + (long) (difference * t);
				return AbbreviatedCurrencyFormatter.FormatPrizePoolBalance(transformedAmount, canPrizePoolGrow, poolStartTime);
			};

            return CountToAnimation(self, "BalanceCountTo", balanceTransform, callback, length, easing);
		}

		public static Task<bool> EntriesCountTo(this VisualElement self, double fromAmount, double toAmount, long? total, Action<string> callback, uint length = 250, Easing easing = null)
		{
			Func<double, string> balanceTransform = (t) =>
			{
				var difference = toAmount - fromAmount;
				var transformedAmount = fromAmount + (long)(difference * t);
                return EntryFormatter.FormatEntryData(transformedAmount, total);
			};

			return CountToAnimation(self, "EntriesCountTo", balanceTransform, callback, length, easing);
		}

		static Task<bool> CountToAnimation(VisualElement element, string name, Func<double, string> transform, Action<string> callback, uint length, Easing easing)
		{
			easing = easing ?? Easing.Linear;
			var taskCompletionSource = new TaskCompletionSource<bool>();

			element.Animate(name, transform, callback, 16, length, easing,
				(v, c) => taskCompletionSource.SetResult(c));

			return taskCompletionSource.Task;
		}
	}
}
