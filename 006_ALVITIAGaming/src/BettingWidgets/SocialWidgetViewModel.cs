namespace ALVITIA.Gaming.BettingWidgets
{
    /// <summary>
    /// The home page's social widget row: a web page of the social product shown at the height
    /// the widget configuration gives it.
    /// </summary>
    public class SocialWidgetViewModel
    {
        public SocialWidgetViewModel(long widgetHeight, string widgetUrl)
        {
            WidgetHeight = widgetHeight;
            WidgetUrl = widgetUrl;
        }

        public long WidgetHeight { get; }

        public string WidgetUrl { get; }
    }
}
