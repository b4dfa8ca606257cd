using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.Xit
{
    /// <summary>
    /// The view model of an embedded league page: the native league view hands it the name of the
    /// league it shows.
    /// </summary>
    public class XitLeaguePageViewModel : BaseViewModel
    {
        private string _title;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
    }
}
