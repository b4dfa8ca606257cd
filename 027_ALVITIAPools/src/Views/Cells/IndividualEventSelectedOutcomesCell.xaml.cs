/*
 * Declares a FastCell cell that loads its XAML layout in the constructor on iOS and again through
 * InitializeCell, with no per-item setup.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Pools.Models;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.Models;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IndividualEventSelectedOutcomesCell : FastCell
    {
        public IndividualEventSelectedOutcomesCell()
        {
            if (Device.RuntimePlatform == Device.iOS)
                InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty, so a recycled cell gets new content only from its bindings.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {

        }
    }
}
