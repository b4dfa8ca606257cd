/*
 * Expands the view it is attached to by animating HeightRequest from its current Height up to 44
 * over 250 ms, using the same "heightChange" handle name as the collapse action.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Actions
{
    #region Class::ShowToggleStatsView

    public class ShowToggleStatsView : TriggerAction<View>
    {
        #region Methods::Protected

        protected override void Invoke(View sender)
        {
            sender.Animate("heightChange",
                           new Animation(obj => sender.HeightRequest = obj, sender.Height, 44),
                           length: 250,
                           easing: Easing.CubicInOut);
        }

        #endregion Methods
    }

    #endregion Class
}
