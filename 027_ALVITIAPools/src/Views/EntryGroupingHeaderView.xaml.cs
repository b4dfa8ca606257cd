/*
 * Header view whose layout comes from its XAML, loaded by InitializeComponent during construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class EntryGroupingHeaderView : StackLayout
    {
        public EntryGroupingHeaderView()
        {
            InitializeComponent();
        }
    }
}
