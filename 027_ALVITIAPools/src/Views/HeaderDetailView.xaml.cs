/*
 * Content view that only loads its compiled XAML layout, with no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderDetailView : ContentView
    {
        public HeaderDetailView()
        {
            InitializeComponent();
        }
    }
}
