/*
 * A card view that resizes its progress bar grid to follow the card frame's width whenever layout
 * gives the view a new size.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.PPW
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PpwDynastyRewardsCardView : ContentView
    {
        public PpwDynastyRewardsCardView()
        {
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // The frame width minus 48 sets the grid width, so a 300-wide frame gives a 252-wide
            // grid.
            ProgressBarGrid.WidthRequest = CardLayoutFrame.Width - 48;
        }
    }
}
