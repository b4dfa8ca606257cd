/*
 * Code-behind for a XAML-defined stack layout whose constructor only loads its compiled markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewOlderBetsView : StackLayout
    {
        public ViewOlderBetsView()
        {
            InitializeComponent();    
        }
    }
}
