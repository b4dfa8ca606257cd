/*
 * Code-behind for a ContentView whose layout comes from compiled XAML; the constructor only loads
 * that markup.
 */
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScrollingSecondaryTabView : ContentView
    {
        public ScrollingSecondaryTabView()
        {
            InitializeComponent();
        }
    }
}
