/*
 * List cell that only loads its XAML layout: the constructor does it on iOS, the InitializeCell
 * override does it elsewhere, and SetupCell does no per-item work, recycled or not.
 */
using ALVITIA.Gaming.TwinTechs.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class SportListHeader : FastCell
    {
        public SportListHeader()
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
    }
}
