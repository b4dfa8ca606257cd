using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views
{
    /// <summary>
    /// The named elements of the view that InitializeComponent (MyBetsViewV2.InitializeComponent.cs) builds.
    /// </summary>
    public partial class MyBetsViewV2
    {
        private MyBetsViewV2 Root;
        private ALVITIA.Native.Arena.PrimaryScrollingTabs BetTypeTabController;
        private ALVITIA.Native.Arena.SecondaryScrollingTabs SocialBetTypeTabController;
        private ALVITIA.Native.Views.NonSelectableListView list;
        private StackLayout EmptyContent;
        private Image EmptyContentImage;
        private ALVITIA.Native.Arena.Label EmptyContentTitle;
        private ALVITIA.Native.Arena.Label EmptyContentDescription;
        private ALVITIA.Native.Arena.Button EmptyContentButton;
        private StackLayout LoadingContainer;
        private ALVITIA.Native.Views.SliderGamesButtonViewV2 sliderGamesButtonView;
    }
}
