/*
 * Code-behind for a XAML view built on TapGrid that loads its markup when constructed.
 */
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
    public partial class EntryGroupItemSelectorView : ALVITIA.Native.Accessibility.TapGrid
    {
        public EntryGroupItemSelectorView()
        {
            // Elements named in the XAML stay null until this call runs.
            InitializeComponent();
        }
    }
}
