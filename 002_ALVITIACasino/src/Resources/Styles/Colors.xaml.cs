/*
 * Code-behind for a Xamarin.Forms resource dictionary whose entries are declared in paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Resources.Styles
{
    public partial class Colors : ResourceDictionary
    {
        public Colors()
        {
            // Loads the paired XAML entries into this dictionary.
            InitializeComponent();
        }
    }
}
