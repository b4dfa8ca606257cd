/*
 * Code-behind for a recycled list cell. On iOS its XAML loads in the constructor. On other
 * platforms it loads in InitializeCell. SetupCell has no work to do.
 */
using ALVITIA.Gaming.TwinTechs;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    public partial class EntryGroupItemUpcomingCell : FastCell
    {
        public EntryGroupItemUpcomingCell()
        {
            // Only iOS builds the XAML tree here, so on other platforms the cell's controls do not
            // exist until InitializeCell runs.
            if (Device.RuntimePlatform == Device.iOS) InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty, so new and recycled cells are treated alike.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {

        }
    }
}
