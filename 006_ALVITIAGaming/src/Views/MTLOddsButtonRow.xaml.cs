/*
 * Code-behind for a XAML content view whose constructor only loads the compiled markup.
 */
using System.Runtime.CompilerServices;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MTLOddsButtonRow : ContentView
    {
        public MTLOddsButtonRow()
        {
            // Builds the child elements declared in XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
