/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from compiled XAML markup.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiLevelJackpotStack : ContentView
    {
        public MultiLevelJackpotStack()
        {
            // Builds the child elements declared in the XAML.
            InitializeComponent();
        }
    }
}
