using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Native.Views.Sportsbook
{
    /// <summary>
    /// The compact scoreboard for teams with short names (such as NYG): the names are set in
    /// capitals and never wrap.
    /// </summary>
    public class WidgetShortNameScoreboard : WidgetCompactScoreboard
    {
        protected override Label CreateTeamNameLabel()
        {
            var label = base.CreateTeamNameLabel();
            label.FontAttributes = FontAttributes.Bold;
            label.TextTransform = TextTransform.Uppercase;
            label.LineBreakMode = LineBreakMode.NoWrap;
            return label;
        }
    }
}
