/*
 * Code-behind whose constructor fills this resource dictionary from its paired XAML.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Styles
{
    public partial class GamingStyles : ResourceDictionary
    {
        public GamingStyles()
        {
            // Without this call the dictionary holds none of its XAML resources.
            InitializeComponent();
        }
    }
}
