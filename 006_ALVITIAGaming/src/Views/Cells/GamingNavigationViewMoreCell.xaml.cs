/*
 * A list cell with no per-item setup: on iOS its XAML is built in the constructor, and otherwise
 * in the InitializeCell override.
 */
namespace ALVITIA.Gaming.Views.Cells
{
    using ALVITIA.Gaming.TwinTechs.Controls;

    using Xamarin.Forms;

    public partial class GamingNavigationViewMoreCell : FastCell
    {
        public GamingNavigationViewMoreCell()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                this.InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Nothing is rebound when a cell is recycled.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
