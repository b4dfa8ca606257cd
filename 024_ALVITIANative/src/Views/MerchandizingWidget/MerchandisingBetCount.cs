/*
 * Shows a flame icon followed by "N people placed this bet", where counts of 1000 or more are
 * abbreviated with K. The component starts hidden and becomes visible only when BetCount changes
 * to a value at or above the minimum from the feature manager.
 */
using System.Globalization;
using Xamarin.Forms;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Native.Views.MerchandizingWidget
{
    // A tiny component to show a bet count, i.e. 201 people placed this bet
    public class MerchandisingBetCount : Grid
    {
        /// <summary>
        /// The default of −1 together with IsVisible = false keeps the component hidden until a
        /// different value is set. Setting −1 itself fires no callback.
        /// </summary>
        public readonly static BindableProperty BetCountProperty = BindableProperty.Create(
            propertyName: "BetCount",
            returnType: typeof(int),
            declaringType: typeof(MerchandisingBetCount),
            defaultValue: -1,
            propertyChanged: (bindable, _, _) => { (bindable as MerchandisingBetCount)?.UpdateBetCount(); }
        );
        readonly Label _betCount;

        public MerchandisingBetCount()
        {
            IsVisible = false;
            HorizontalOptions = LayoutOptions.StartAndExpand;
            VerticalOptions = LayoutOptions.CenterAndExpand;

            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            _betCount = BuildBetCountLabel();

            Children.Add(BuildFlameIcon(), 0, 0);
            Children.Add(_betCount, 1, 0);
        }

        public int BetCount
        {
            get => (int)GetValue(BetCountProperty);
            set => SetValue(BetCountProperty, value);
        }

        void UpdateBetCount()
        {
            // The threshold is fetched on every update. Any count below it, including the −1
            // default, hides the whole component.
            if (BetCount < FeatureManager.GetMerchandisingWidgetMinBetCount())
            {
                IsVisible = false;
                return;
            }

            IsVisible = true;

            var betCountString = GetBetCountString(BetCount);

            // For example, a BetCount of 1200 yields "1.2K people placed this bet".
            _betCount.Text = $"{ betCountString } people placed this bet";
        }

        static Label BuildFlameIcon()
        {
            return new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = 16,
                FontFamily = "Icons",
                TextColor = ArenaColors.Get(ColorName.Orange, 400),
                Text = "\ue95e", //flame icon
            };
        }

        static Label BuildBetCountLabel()
        {
            return new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Style = LabelStyles.Get(LabelStyleType.Body, bold: true, font: LabelFont.Saira),
                Margin = new Thickness(-2, 0, 0, 0),
                TextColor = ArenaColors.Get(ColorName.Orange, 400)
            };
        }

        /// <summary>
        /// Traces: 999 gives "999". 1050 has remainder 50 &lt; 100, so integer division gives "1K".
        /// 1200 gives 1.2, formatted as "1.2K". 1999 gives 1.999, which "0.#" rounds to "2K". The
        /// decimal separator follows the current culture.
        /// </summary>
        static string GetBetCountString(int betCount)
        {
            if (betCount < 1000)
            {
                return betCount.ToString();
            }

            string formattedDivision;
            if (betCount % 1000 < 100)
            {
                formattedDivision = (betCount / 1000).ToString();
            }
            else
            {
                formattedDivision = (betCount / 1000.0).ToString("0.#", CultureInfo.CurrentCulture);
            }

            return $"{formattedDivision}K";
        }
    }
}
