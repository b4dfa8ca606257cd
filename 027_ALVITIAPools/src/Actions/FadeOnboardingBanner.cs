using Xamarin.Forms;

namespace ALVITIA.Pools.Actions
{
    /// <summary>
    /// Fades a lobby banner out once it is dismissed; the lobby hides it after the fade.
    /// </summary>
    public class FadeOnboardingBanner : TriggerAction<VisualElement>
    {
        protected override async void Invoke(VisualElement sender)
        {
            await sender.FadeTo(0, 300, Easing.CubicIn);
        }
    }
}
