using Xamarin.Forms;

namespace ALVITIA.Pools.Actions
{
    /// <summary>
    /// Fades the onboarding slides in when the welcome card gives way to the carousel.
    /// </summary>
    public class FadeInOnboardingSlides : TriggerAction<VisualElement>
    {
        protected override async void Invoke(VisualElement sender)
        {
            sender.Opacity = 0;
            await sender.FadeTo(1, 300, Easing.CubicOut);
        }
    }
}
