/*
 * Code-behind for an AbsoluteLayout view whose XAML markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryOptionView : AbsoluteLayout
    {
        public EntryOptionView()
        {
            // Loads the paired XAML's elements; named children are unset until this runs.
            InitializeComponent();
        }
    }
}
