namespace ALVITIA.Gaming.BettingWidgets
{
    /// <summary>
    /// Builds the bet components of the home page's bet offer widgets. The app resolves one from
    /// its locator and hands it to the home page, which passes it to the widget list; the members
    /// the widget view models call (GetWidgetMarkets, GetSubcategoryForWidget) join it with them.
    /// </summary>
    public class BetComponentWidgetModelBuilder
    {
    }
}
