/*
 * Popup page whose layout and content come from its paired XAML markup.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	public partial class BracketTeamCardModal : PopupPage
    {
        public BracketTeamCardModal()
        {
            // Loads the XAML content; named elements stay null until this call runs.
            InitializeComponent();
        }
    }

}
