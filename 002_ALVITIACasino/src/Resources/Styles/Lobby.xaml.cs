/*
 * Code-behind for a XAML resource dictionary; the constructor loads its XAML-defined resources.
 */
using Xamarin.Forms;

namespace ALVITIA.Casino.Resources.Styles
{
    public partial class Lobby : ResourceDictionary
    {
        public Lobby()
        {
            InitializeComponent();
        }
    }
}
