/*
 * Xamarin.Forms AbsoluteLayout whose child views are built by InitializeComponent from its XAML
 * markup.
 */
using Xamarin.Forms;

namespace ALVITIA.Pools.Views {

    public partial class BracketTeamCardMatchupView : AbsoluteLayout {

        public BracketTeamCardMatchupView() {
            InitializeComponent();
        }
    }
}
