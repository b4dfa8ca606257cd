/*
 * Declares a FastCell cell that loads its XAML in the constructor on iOS and through
 * InitializeCell, adding no per-item or appearing logic of its own.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Pools.Models;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveInGameNavigationTabsCell : FastCell
    {
        public LiveInGameNavigationTabsCell()
        {
            if (Device.RuntimePlatform == Device.iOS)
                InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        /// <summary>
        /// Only forwards to the base handler.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
