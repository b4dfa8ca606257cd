using Xamarin.Forms;

namespace ALVITIA.Native.Views.Sportsbook
{
    /// <summary>
    /// Shows the ShortNameScoreboard template when the event's teams have short names, else the
    /// GenericScoreboard template; the chosen scoreboard takes this view's binding context.
    /// </summary>
    public class WidgetScoreboardSelector : ContentView
    {
        public static readonly BindableProperty AreShortNamesAvailableProperty = BindableProperty.Create(nameof(AreShortNamesAvailable),
            typeof(bool), typeof(WidgetScoreboardSelector), false, propertyChanged: (b, o, n) => ((WidgetScoreboardSelector)b).UpdateScoreboard());

        public static readonly BindableProperty GenericScoreboardProperty = BindableProperty.Create(nameof(GenericScoreboard),
            typeof(DataTemplate), typeof(WidgetScoreboardSelector), null, propertyChanged: (b, o, n) => ((WidgetScoreboardSelector)b).UpdateScoreboard());

        public static readonly BindableProperty ShortNameScoreboardProperty = BindableProperty.Create(nameof(ShortNameScoreboard),
            typeof(DataTemplate), typeof(WidgetScoreboardSelector), null, propertyChanged: (b, o, n) => ((WidgetScoreboardSelector)b).UpdateScoreboard());

        private DataTemplate _shownTemplate;

        public bool AreShortNamesAvailable
        {
            get => (bool)GetValue(AreShortNamesAvailableProperty);
            set => SetValue(AreShortNamesAvailableProperty, value);
        }

        public DataTemplate GenericScoreboard
        {
            get => (DataTemplate)GetValue(GenericScoreboardProperty);
            set => SetValue(GenericScoreboardProperty, value);
        }

        public DataTemplate ShortNameScoreboard
        {
            get => (DataTemplate)GetValue(ShortNameScoreboardProperty);
            set => SetValue(ShortNameScoreboardProperty, value);
        }

        private void UpdateScoreboard()
        {
            var template = AreShortNamesAvailable && ShortNameScoreboard != null ? ShortNameScoreboard : GenericScoreboard;

            // The scoreboard is only rebuilt when the other template is picked.
            if (template == _shownTemplate)
            {
                return;
            }

            _shownTemplate = template;
            Content = template?.CreateContent() as View;
        }
    }
}
