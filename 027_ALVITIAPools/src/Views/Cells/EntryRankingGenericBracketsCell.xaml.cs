/*
 * A FastCell subclass that loads its compiled XAML layout in the constructor on iOS and in
 * InitializeCell on other platforms, with no per-item setup.
 */
using ALVITIA.Pools;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryRankingGenericBracketsCell : FastCell
    {
        public EntryRankingGenericBracketsCell()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// isRecycled is ignored, so a reused cell gets no extra work here.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
