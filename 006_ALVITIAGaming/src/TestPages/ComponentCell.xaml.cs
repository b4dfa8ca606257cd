/*
 * Content view whose constructor only loads the layout declared in its paired XAML.
 */
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.TestPages
{
    public partial class ComponentCell : ContentView
    {
        public ComponentCell()
        {
            InitializeComponent();
        }
    }
}
