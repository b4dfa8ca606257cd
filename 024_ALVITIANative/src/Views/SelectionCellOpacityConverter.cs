/*
 * Maps an animating card height, passed as value, to an opacity between 0 and 1, fading the cell
 * in while the card grows past HeightToBecomeVisible and out while it shrinks from above it.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class SelectionCellOpacityConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(parameter is ViewSelectionParams vsp))
            {
                return 1;
            }

            // Thresholds under 270 skip fading, so the cell stays fully opaque.
            if (vsp.HeightToBecomeVisible < 270)
            {
                return 1;
            }

            double currentHeight = (double)value;
            if (currentHeight == -1)
            {
                return 0;
            }

            double prevHeight = vsp.PreviousCardHeight();
            double curHeight = vsp.CardHeightRequest();
            if (curHeight > prevHeight && prevHeight >= vsp.HeightToBecomeVisible)
            {
                return 1;
            }

            if (prevHeight == 0)
            {
                return 0;
            }

            // Fraction of the transition done: with previous 100, target 500 and current 300 it is
            // 200 / 400 = 0.5; equal heights give 1, avoiding a zero divisor.
            double diffPercentage = prevHeight == curHeight ?
                1 :
                (Math.Max(currentHeight, prevHeight) - Math.Min(currentHeight, prevHeight)) / (Math.Max(curHeight, prevHeight) - Math.Min(curHeight, prevHeight));

            // Shrinking from a visible height fades out: previous 500, target 100 and current 400
            // give 1 - 0.25 = 0.75.
            if (prevHeight > curHeight && prevHeight >= vsp.HeightToBecomeVisible)
            {
                return 1 - diffPercentage;
            }

            if (curHeight < vsp.HeightToBecomeVisible)
            {
                return 0;
            }

            return diffPercentage;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
