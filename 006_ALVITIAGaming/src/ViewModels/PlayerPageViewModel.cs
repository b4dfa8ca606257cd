using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The view model of a PlayerPage. Written from its callers: the tabs name the page by the
    /// player's name.
    /// </summary>
    public class PlayerPageViewModel : BaseViewModel
    {
        private string _playerName;

        public string PlayerName
        {
            get => _playerName;
            set => SetProperty(ref _playerName, value);
        }
    }
}
