using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.Xit.ViewModels
{
    /// <summary>
    /// The binding context of a page that hosts the native team page; the native view reports the
    /// title it shows, which the page binds to.
    /// </summary>
    public class XitTeamPageViewModel : BaseViewModel
    {
        private string _title;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
    }
}
