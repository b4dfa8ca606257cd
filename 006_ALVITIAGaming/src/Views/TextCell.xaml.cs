/*
 * List cell that only loads its XAML layout, in the constructor on iOS and in the InitializeCell
 * override elsewhere. SetupCell and Dispose are empty, so recycling or disposing the cell changes
 * nothing.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using Sharpnado.MaterialFrame;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class TextCell : FastCell
    {
        public TextCell()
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

        protected override void SetupCell(bool isRecycled)
        {
        }

        public void Dispose() { }
    }
}
