/*
 * Collapses the view it is attached to by animating HeightRequest from the view's current laid-out
 * Height down to 0 over 250 ms with cubic in-out easing.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Actions
{
    #region Class::HideToggleStatsView

    public class HideToggleStatsView : TriggerAction<View>
    {
        #region Methods::Protected

        protected override void Invoke(View sender)
        {
            sender.Animate("heightChange",
                           new Animation(obj => sender.HeightRequest = obj, sender.Height, 0),
                           length: 250,
                           easing: Easing.CubicInOut);
        }

        #endregion Methods
    }

    #endregion Class
}
