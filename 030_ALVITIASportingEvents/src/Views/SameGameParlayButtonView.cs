using Xamarin.Forms;

namespace ALVITIA.SportingEvents.Views
{
    /// <summary>
    /// The button that opens an event's same game parlay builder; bound to a
    /// SameGameParlayButtonViewModel.
    /// </summary>
    public class SameGameParlayButtonView : ContentView
    {
        public SameGameParlayButtonView()
        {
            var button = new Button { Text = "Same Game Parlay", AutomationId = "SameGameParlayButton" };
            button.SetBinding(Button.CommandProperty, "ButtonCommand");
            Content = button;
        }
    }
}
