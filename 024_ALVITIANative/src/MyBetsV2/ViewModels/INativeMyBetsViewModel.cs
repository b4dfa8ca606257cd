namespace ALVITIA.Native.MyBetsV2.ViewModels
{
    /// <summary>
    /// Root of the native My Bets page: the main tab, the social view and the slider games button.
    /// </summary>
    public interface INativeMyBetsViewModel
    {
        ISliderGamesButtonMyBetsViewModel SliderGamesButton { get; }
        IMyBetsSocialViewModel SocialViewModel { get; }
        bool IsSocialViewVisible { get; }
        MainTab MainTab { get; set; }
        void OnAppear();
        void OnDisappear();
    }
}
