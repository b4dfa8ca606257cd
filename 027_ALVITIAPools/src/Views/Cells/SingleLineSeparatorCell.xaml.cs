/*
 * A FastCell list cell with no per-item logic that loads its XAML in the constructor on iOS, or
 * via InitializeCell elsewhere.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Gaming.TwinTechs.Controls;

namespace ALVITIA.Pools.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SingleLineSeparatorCell : FastCell
    {
        public SingleLineSeparatorCell()
        {
            if ( Device.RuntimePlatform == Device.iOS )
            {
                InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This does nothing, whether the cell is new or recycled.
        /// </summary>
        protected override void SetupCell( bool isRecycled )
        {
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }
    }
}
