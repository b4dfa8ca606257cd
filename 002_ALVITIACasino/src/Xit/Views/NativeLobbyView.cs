/*
 * Empty Xamarin.Forms view with no members beyond a parameterless constructor.
 */
using Xamarin.Forms;

namespace ALVITIA.Casino.Xit.Views
{
    public class NativeLobbyView : View
    {
        public NativeLobbyView()
        {
        }
    }
}
