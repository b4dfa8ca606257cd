/*
 * Code-behind for an AbsoluteLayout compiled from XAML; its constructor only builds the
 * markup-defined children.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OneColumnSecondaryLabelView : AbsoluteLayout
    {
        public OneColumnSecondaryLabelView()
        {
            // Generated from the paired XAML; skipping it leaves the layout empty.
            InitializeComponent();
        }
    }
}
