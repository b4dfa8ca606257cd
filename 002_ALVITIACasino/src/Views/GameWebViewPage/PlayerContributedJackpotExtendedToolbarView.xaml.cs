/*
 * Code-behind for a XAML content view; its constructor only loads the layout declared in markup.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.GameWebViewPage
{
    public partial class PlayerContributedJackpotExtendedToolbarView : Xamarin.Forms.ContentView
    {
        public PlayerContributedJackpotExtendedToolbarView ()
        {
            // Creates the elements declared in the paired XAML file.
            InitializeComponent ();
        }
    }
}
