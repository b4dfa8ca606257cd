/*
 * Code-behind for a recycled list cell. It builds its XAML in the constructor on iOS and in
 * InitializeCell elsewhere. It does no per-bind setup.
 */
using ALVITIA.Gaming.TwinTechs;
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Pools;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    public partial class EntryGroupMakePicksCell : FastCell
    {
        public EntryGroupMakePicksCell()
        {
            // Non-iOS platforms skip this, and their controls appear only when InitializeCell
            // runs.
            if (Device.RuntimePlatform == Device.iOS) InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty for both new and recycled cells.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {

        }
    }
}
