/*
 * Code-behind whose constructor loads this resource dictionary's XAML-defined resources.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Styles
{
    public partial class PromotionStyles : ResourceDictionary
    {
        public PromotionStyles()
        {
            InitializeComponent();
        }
    }
}
