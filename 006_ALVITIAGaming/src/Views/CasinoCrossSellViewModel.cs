/*
 * View model for a two-game cross-sell view: it holds a left and a right Game for binding, plus a
 * view-all command and a play command that carries the chosen game.
 */
using System.Windows.Input;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

// ReSharper disable BadListLineBreaks

namespace ALVITIA.Gaming.Views {
    public class CasinoCrossSellViewModel : BaseViewModel {
        private Game _leftGame;
        private Game _rightGame;

        public CasinoCrossSellViewModel() {
            this.ViewAllCommand = new Command(this.OnViewAll);
            // Command<Game> hands the CommandParameter, cast to Game, to the handler, so each play
            // button must bind its own game as that parameter.
            this.PlayCommand = new Command<Game>(this.OnGamePlayButtonTapped);
        }

        public Game LeftGame {
            get { return _leftGame; }
            set {
                this.SetProperty(ref _leftGame, value);
            }
        }

        public Game RightGame {
            get { return _rightGame; }
            set {
                this.SetProperty(ref _rightGame, value);
            }
        }

        public ICommand ViewAllCommand { get; set; }

        public ICommand PlayCommand { get; set; }
        

        private void OnViewAll() {
        }

        private void OnGamePlayButtonTapped(Game game) {
        }
    }
}
