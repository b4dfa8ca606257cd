/*
 * A cell whose component setup depends on the platform: on iOS it is built in the constructor, and
 * elsewhere when InitializeCell is called.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class TwoLineOfferHeaderCell
    {
        public TwoLineOfferHeaderCell()
        {
            // Other platforms defer InitializeComponent to InitializeCell.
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
        /// Nothing is reset or rebuilt when the cell is recycled.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
            // no-op
        }
    }
}
