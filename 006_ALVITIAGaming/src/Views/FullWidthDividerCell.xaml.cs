/*
 * A list cell built from XAML: on iOS the constructor loads its layout, elsewhere InitializeCell
 * does, and setup needs no per-item work.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class FullWidthDividerCell : FastCell
    {
        #region Constructors

        public FullWidthDividerCell()
        {

            // Other platforms skip loading here and rely on InitializeCell.
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }

        #endregion

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty, so recycled cells keep their layout unchanged.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
