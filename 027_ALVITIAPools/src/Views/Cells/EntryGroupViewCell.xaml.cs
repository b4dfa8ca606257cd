/*
 * Code-behind for a recycled list cell. It loads its XAML in the constructor on iOS and in
 * InitializeCell on other platforms. Setup is empty.
 */
using ALVITIA.Gaming.TwinTechs;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    public partial class EntryGroupViewCell : FastCell
    {
        public EntryGroupViewCell()
        {
            // The iOS-only check keeps other platforms from building controls before
            // InitializeCell.
            if (Device.RuntimePlatform == Device.iOS) InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {

        }
    }
}
