/*
 * Content view whose layout comes entirely from its XAML markup.
 */
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
    public partial class EmptyView : ContentView
    {
        public EmptyView()
        {
            InitializeComponent();
        }
    }
}
