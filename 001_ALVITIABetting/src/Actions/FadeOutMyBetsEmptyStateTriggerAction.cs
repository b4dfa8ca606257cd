/*
 * Hides the view immediately; no opacity animation runs.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class FadeOutMyBetsEmptyStateTriggerAction: TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.IsVisible = false;
        }
    }
}
