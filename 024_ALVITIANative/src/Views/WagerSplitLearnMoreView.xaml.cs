/*
 * A Grid-based view whose constructor only loads its layout, which is compiled from XAML at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WagerSplitLearnMoreView : Grid
    {
        public WagerSplitLearnMoreView()
        {
            InitializeComponent();
        }
    }
}
