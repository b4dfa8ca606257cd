/*
 * A FastCell subclass whose layout comes from compiled XAML; it only decides where that XAML is
 * loaded and leaves setup and appearance to the base class.
 */
using ALVITIA.Pools;
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryRankViewCell : FastCell
    {
        public EntryRankViewCell()
        {
            // Other platforms get their layout through InitializeCell instead.
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
