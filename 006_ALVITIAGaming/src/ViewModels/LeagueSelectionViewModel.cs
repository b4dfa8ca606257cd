/*
 * Holds the sport and league names plus a command for a league dropdown, and works out whether
 * that dropdown can be used. Each setter also raises a change notice for IsDropdownEnabled, so
 * bound views re-check it whenever one of its inputs changes.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class LeagueSelectionViewModel : BaseViewModel
    {
        private string _sportName;
        private string _leagueName;
        private Command _leagueSelectionCommand;

        public string SportName
        {
            get
            {
                return _sportName;
            }
            set
            {
                // Equal values return early, so no change notices are raised.
                if (_sportName == value)
                {
                    return;
                }

                _sportName = value;
                // The name setters notify IsDropdownEnabled even though it only reads SportName
                // and the command.
                OnPropertyChanged(nameof(IsDropdownEnabled));
                OnPropertyChanged(nameof(SportName));
            }
        }

        public string LeagueName
        {
            get
            {
                return _leagueName;
            }
            set
            {
                if (_leagueName == value)
                {
                    return;
                }

                _leagueName = value;
                OnPropertyChanged(nameof(IsDropdownEnabled));
                OnPropertyChanged(nameof(LeagueName));
            }
        }

        /// <summary>
        /// A command with SportName "   " gives false, because whitespace-only names count as
        /// missing.
        /// </summary>
        public bool IsDropdownEnabled => LeagueSelectionCommand != null && !string.IsNullOrWhiteSpace(SportName);

        public Command LeagueSelectionCommand 
        {
            get => _leagueSelectionCommand;
            set
            {
                // There is no equality guard here, so both notices are raised even when the same
                // command is set again.
                _leagueSelectionCommand = value;
                OnPropertyChanged(nameof(IsDropdownEnabled));
                OnPropertyChanged(nameof(LeagueSelectionCommand));
            }
        }
    }
}
