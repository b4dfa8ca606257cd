/*
 * A list cell whose XAML layout is built through the InitializeCell hook and, on iOS, also right
 * away in the constructor.
 */
using ALVITIA.Gaming.ViewModels.PrePack;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views.Cells.PrePack
{
    public partial class PrePackExtendedVersionCell : TwinTechs.Controls.FastCell
    {
        /*
         * BindingContext: PrePackExtendedVersionCellViewModel
         */

        public PrePackExtendedVersionCell()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }

        protected override void InitializeCell() => InitializeComponent();

        /// <summary>
        /// The isRecycled flag is ignored, so new and recycled cells are handled alike.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
