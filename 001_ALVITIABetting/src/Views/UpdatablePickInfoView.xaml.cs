/*
 * Grid view that only loads its XAML layout, adding no behavior.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
    public partial class UpdatablePickInfoView : Grid
    {
        public UpdatablePickInfoView()
        {
            InitializeComponent();
        }
    }
}
