/*
 * Drives a sample page of odds and selection states: two text values and two DataStateEnum states
 * start at Normal, and six commands change them. The properties are plain auto-properties with no
 * change notification of their own, so every command raises OnPropertyChanged itself after writing
 * them. The private fields hold the numbers behind the displayed strings, and the up/down commands
 * change those fields before rebuilding the text.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Betting.Storybook.ViewModels
{
    public class SlipOddsVariationsViewModel : BaseViewModel
    {
        #region Private Fields

        /// <summary>
        /// Source values for BetOdds and Selection; the strings are rebuilt from these whenever the
        /// up/down commands run.
        /// </summary>
        private int _betOdds = 200;
        private string _selectionText = "ATL Falcons";
        private double _selectionLine = 5.5;
        #endregion
        #region Public Properties

        public string BetOdds { get; set; }

        public DataStateEnum BetOddsState { get; set; }

        public string Selection { get; set; }

        public DataStateEnum SelectionState { get; set; }

        public ICommand MakeSuspendedClosedBetOdds { get; }

        public ICommand MakeSuspendedClosedSelection { get; }

        public ICommand MakeOddsUpDownBetOdds { get; }

        public ICommand MakeOddsUpDownSelection { get; }

        public ICommand MakeNoneBetOdds { get; }

        public ICommand MakeNoneSelection { get; }
        #endregion

        #region .ctor

        public SlipOddsVariationsViewModel()
        {
            Selection = $"{_selectionText} {_selectionLine}";
            BetOdds = _betOdds.ToString();

            BetOddsState = DataStateEnum.Normal;
            SelectionState = DataStateEnum.Normal;

            // The None commands take and ignore a command parameter; they set the state from any
            // value, including Suspended or UpDown.
            MakeNoneSelection = new Command(_ => {
                this.SelectionState = DataStateEnum.None;
                this.OnPropertyChanged(nameof(SelectionState));
            });

            MakeNoneBetOdds = new Command(_ => {
                this.BetOddsState = DataStateEnum.None;
                this.OnPropertyChanged(nameof(BetOddsState));
            });

            // Any state other than Suspended becomes Suspended, and Suspended becomes Closed, so
            // repeated presses alternate Suspended, Closed, Suspended.
            MakeSuspendedClosedSelection = new Command(() => {
                if (SelectionState == DataStateEnum.Suspended)
                {
                    SelectionState = DataStateEnum.Closed;
                }
                else
                {
                    SelectionState = DataStateEnum.Suspended;
                }

                OnPropertyChanged(nameof(SelectionState));
            });

            MakeSuspendedClosedBetOdds = new Command(() => {
                if (BetOddsState == DataStateEnum.Suspended)
                {
                    BetOddsState = DataStateEnum.Closed;
                }
                else
                {
                    BetOddsState = DataStateEnum.Suspended;
                }

                OnPropertyChanged(nameof(BetOddsState));
            });

            // Alternates between a lowered and the original line: from Normal at 5.5 one press
            // gives 5 with UpDown, the next gives 5.5 with Normal again. From None, Suspended or
            // Closed a press also lowers the line by 0.5.
            MakeOddsUpDownSelection = new Command(() => {
                if (SelectionState == DataStateEnum.UpDown)
                {
                    _selectionLine += 0.5;
                    Selection = $"{_selectionText} {_selectionLine}";
                    SelectionState = DataStateEnum.Normal;
                }
                else
                {
                    _selectionLine -= 0.5;
                    Selection = $"{_selectionText} {_selectionLine}";
                    SelectionState = DataStateEnum.UpDown;
                }

                OnPropertyChanged(nameof(Selection));
                OnPropertyChanged(nameof(SelectionState));
            });

            // Same alternation for odds in steps of 5: 200 becomes 195 with UpDown, then 200 with
            // Normal.
            MakeOddsUpDownBetOdds = new Command(() => {
                if (BetOddsState == DataStateEnum.UpDown)
                {
                    _betOdds += 5;
                    BetOdds = _betOdds.ToString();
                    BetOddsState = DataStateEnum.Normal;
                }
                else
                {
                    _betOdds -= 5;
                    BetOdds = _betOdds.ToString();
                    BetOddsState = DataStateEnum.UpDown;
                }

                // Both the text and the state change here, so both names are raised.
                OnPropertyChanged(nameof(BetOdds));
                OnPropertyChanged(nameof(BetOddsState));
            });
        }
        #endregion
    }
}
