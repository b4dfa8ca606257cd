/*
 * An AbsoluteLayout banner whose content is built from its XAML markup.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class OddsBoostBanner : AbsoluteLayout
    {
        public OddsBoostBanner()
        {
            InitializeComponent();
        }
    }
}
