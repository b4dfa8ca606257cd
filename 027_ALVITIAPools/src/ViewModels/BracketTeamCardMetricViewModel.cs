/*
 * One row of a two-team stat comparison: a metric label, a value for each side, an optional
 * coloured dot per side and an optional row background. A supplied dot colour also marks that side
 * as the leader by making its value bold.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class BracketTeamCardMetricViewModel : BaseViewModel
    {
        public Color BackgroundColor {get; private set;}

        #region From Left To Right

        public string MetricName { get; private set; }

        public string LeftValue { get; private set; }
        public string RightValue { get; private set; }

        public Color LeftDot { get; private set; }
        public Color RightDot { get; private set; }

        public FontAttributes LeftFontAttr { get; private set; }
        public FontAttributes RightFontAttr { get; private set; }


        #endregion

        public BracketTeamCardMetricViewModel(
            string metricName,
            string leftValue,
            string rightValue,
            Color? leftDot = null,
            Color? rightDot = null,
            Color? backgroundColor = null)
        {
            MetricName = metricName;
            LeftValue = leftValue;
            RightValue = rightValue;
            LeftDot = leftDot ?? Color.Transparent;
            RightDot = rightDot ?? Color.Transparent;
            // A side is bold exactly when a dot colour was passed, so callers pass null for a side
            // that does not lead; for example, leftDot red and rightDot null give a bold value
            // with a red dot on the left and a regular value with a transparent dot on the right.
            LeftFontAttr = leftDot != null ? FontAttributes.Bold : FontAttributes.None;
            RightFontAttr = rightDot != null ? FontAttributes.Bold : FontAttributes.None;
            // Rows without a background colour stay transparent.
            BackgroundColor = backgroundColor != null ? backgroundColor.Value : Color.Transparent;
        }
    }
}
