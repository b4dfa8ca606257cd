/*
 * Content view that hosts a native lobby view pushed down 58 units from the top.
 */
using Xamarin.Forms;

namespace ALVITIA.Casino.Xit.Views
{
    public class XitLobbyContentView : ContentView
    {
        public XitLobbyContentView()
        {
            Content = new NativeLobbyView();
            Content.Margin = new Thickness(0, 58, 0, 0);
        }
    }
}
