/*
 * Popup page from Rg.Plugins.Popup whose constructor only builds its XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class PlayStoreRestrictedPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public PlayStoreRestrictedPopupPage()
        {
            // Builds the controls from the paired XAML; named elements are null before this call.
            InitializeComponent();
        }
    }
}
