/*
 * Top-level My Bets model, which can be disposed and combines the content and social submodels. It
 * exposes the tab, main tab, empty content type, loading state and social visibility as
 * observables. It takes the page lifecycle calls for appear, disappear, resume and sleep, plus tab
 * switches, login, refresh and opening game lines.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels;

namespace ALVITIA.Betting.MyBetsV2.Models
{
    public interface IMyBetsModel: System.IDisposable
    {
        IMyBetsContentModel ContentModel { get; }
        IMyBetsSocialModel SocialModel { get; }

        IObservable<EmptyContentTypeEnum> EmptyContentType { get; }
        IObservable<BetTab> Tab { get; }

        IObservable<MainTab> MainTab { get; }

        IObservable<bool> IsLoading { get; }

        IObservable<bool> IsSocialViewVisible { get; }

        void SetTab(BetTab tab);
        void SetMainTab(MainTab tab);
        void OpenGameLines();
        void LogIn();
        void Refresh();
        void OnAppear();
        void OnDisappear();
        void OnResume();
        void OnSleep();
    }
}
