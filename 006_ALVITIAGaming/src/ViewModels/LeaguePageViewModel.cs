using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The view model of a LeaguePage. Written from its callers: the main page switches the
    /// league strapline on for all league pages, and the tabs name the page by its title.
    /// </summary>
    public class LeaguePageViewModel : BaseViewModel
    {
        public static bool IsStraplineFeatureEnabled { get; set; }

        private string _pageTitle;

        public string PageTitle
        {
            get => _pageTitle;
            set => SetProperty(ref _pageTitle, value);
        }
    }
}
