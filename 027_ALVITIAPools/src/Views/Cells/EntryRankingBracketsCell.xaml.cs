/*
 * Code-behind for a recycled list cell. It builds its XAML in the constructor on iOS and in
 * InitializeCell elsewhere. It adds no work on setup or on appearing.
 */
using ALVITIA.Gaming.TwinTechs;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    public partial class EntryRankingBracketsCell : FastCell
    {
        public EntryRankingBracketsCell()
        {
            if (Device.RuntimePlatform == Device.iOS) InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {

        }

        /// <summary>
        /// Only defers to the base, so appearing triggers nothing specific to this cell.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
