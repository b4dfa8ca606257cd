/*
 * Code-behind for a compiled XAML content view; its constructor only loads the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.QuickParlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerPropsEventDividerView : ContentView
    {
        public PlayerPropsEventDividerView()
        {
            InitializeComponent();
        }
    }
}
