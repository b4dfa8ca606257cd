/*
 * A FastCell subclass with no behavior of its own beyond loading its compiled XAML, done at
 * construction on iOS and through InitializeCell elsewhere.
 */
using ALVITIA.Pools;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FiveColumnHeaderCell : FastCell
    {
        public FiveColumnHeaderCell()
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
        /// Left empty, so recycled and new cells are treated alike.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
