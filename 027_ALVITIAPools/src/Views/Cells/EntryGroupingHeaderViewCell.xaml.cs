/*
 * Backs a reusable list cell that loads its XAML layout and, on the InitializeCell path, fixes the
 * row height.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.TwinTechs.Controls;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryGroupingHeaderViewCell : FastCell
    {
        public EntryGroupingHeaderViewCell()
        {
            if (Device.RuntimePlatform == "iOS")
                InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
            // Set after the layout loads; the iOS constructor path never sets Height, so the value
            // 40 applies only when InitializeCell runs.
            Height = 40;
        }

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
