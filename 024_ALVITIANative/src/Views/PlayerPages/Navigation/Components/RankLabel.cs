using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Navigation.Components
{
    /// <summary>
    /// The big outlined rank number of a ranked player card. The platform renderer draws the
    /// outline (StrokeColor, StrokeWidth) when StrokeEnabled; elsewhere it is a plain label.
    /// </summary>
    public class RankLabel : Label
    {
        public static readonly BindableProperty StrokeColorProperty =
            BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(RankLabel), Color.White);

        public static readonly BindableProperty StrokeWidthProperty =
            BindableProperty.Create(nameof(StrokeWidth), typeof(float), typeof(RankLabel), 2f);

        public static readonly BindableProperty StrokeEnabledProperty =
            BindableProperty.Create(nameof(StrokeEnabled), typeof(bool), typeof(RankLabel), true);

        public Color StrokeColor
        {
            get => (Color)GetValue(StrokeColorProperty);
            set => SetValue(StrokeColorProperty, value);
        }

        public float StrokeWidth
        {
            get => (float)GetValue(StrokeWidthProperty);
            set => SetValue(StrokeWidthProperty, value);
        }

        public bool StrokeEnabled
        {
            get => (bool)GetValue(StrokeEnabledProperty);
            set => SetValue(StrokeEnabledProperty, value);
        }
    }
}
