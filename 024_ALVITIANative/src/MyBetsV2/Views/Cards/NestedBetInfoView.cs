using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    /// <summary>
    /// One leg inside a same-game parlay card: its title line and its content (boost, issues, leg
    /// tracking and scoreboard) in SGPx mode. The binding context is the leg's bet info.
    /// </summary>
    public class NestedBetInfoView : StackLayout
    {
        public NestedBetInfoView()
        {
            Spacing = 0;
            Children.Add(new BetInfoTitleView());
            Children.Add(new BetInfoContentView { IsSGPxMode = true });
        }
    }
}
