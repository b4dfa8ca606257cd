using EventTracker.Xamarin.Behaviors;
using Xamarin.Forms;

namespace FendeFen.EventTracker.Xamarin
{
    /// <summary>
    /// Attached settings that switch tracking on for a view, e.g. from a style:
    /// &lt;Setter Property="tracking:Behaviors.TrackClick" Value="True" /&gt;.
    /// </summary>
    public static class Behaviors
    {
        public static readonly BindableProperty TrackClickProperty =
            BindableProperty.CreateAttached("TrackClick", typeof(bool), typeof(Behaviors), false, propertyChanged: OnTrackClickChanged);

        public static bool GetTrackClick(BindableObject view) => (bool)view.GetValue(TrackClickProperty);

        public static void SetTrackClick(BindableObject view, bool value) => view.SetValue(TrackClickProperty, value);

        private static void OnTrackClickChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is Button button))
                return;

            if ((bool)newValue)
            {
                button.Behaviors.Add(new TrackClickBehavior());
            }
            else
            {
                for (var index = button.Behaviors.Count - 1; index >= 0; index--)
                {
                    if (button.Behaviors[index] is TrackClickBehavior)
                        button.Behaviors.RemoveAt(index);
                }
            }
        }
    }
}
