/*
 * A StackLayout view with compiled XAML, whose layout comes entirely from its markup.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryGroupItemSelectorSingleView : StackLayout
    {
        /// <summary>
        /// InitializeComponent loads the XAML-declared content; without it the layout stays empty.
        /// </summary>
        public EntryGroupItemSelectorSingleView() =>
            InitializeComponent();
    }
}
