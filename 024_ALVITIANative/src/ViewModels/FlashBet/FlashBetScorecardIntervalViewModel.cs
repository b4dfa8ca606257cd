/*
 * Wraps one Scorecard column for display and derives the label, both team scores, a color and an
 * offset from it. Columns whose IntervalNumber is int.MaxValue or -1 get yellow text and an offset
 * of 4. Other columns get grey: the darker 600 shade when both scores are empty, 300 otherwise.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.FlashBet
{
    public class FlashBetScorecardIntervalViewModel : BaseViewModel, EventPage.IScorecardIntervalViewModel
    {
        private Scorecard _columnModel;
        public Scorecard ColumnModel
        {
            get => _columnModel;
            // Passing null notifies bindings that all properties changed, which is needed because
            // every getter derives from _columnModel.
            set { _columnModel = value; OnPropertyChanged(null); }
        }
        public FlashBetScorecardIntervalViewModel(Scorecard columnModel)
        {
            // A null column is accepted here, but every derived getter then throws when read.
            ColumnModel = columnModel;
        }

        public string IntervalName => _columnModel.IntervalName;

        public int IntervalNumber => _columnModel.IntervalNumber;


        /// <summary>
        /// Only an empty string becomes "-". A null score passes through as null.
        /// </summary>
        public string Team1Score => _columnModel.FirstTeamScore == "" ? "-" : _columnModel.FirstTeamScore;
        public string Team2Score => _columnModel.SecondTeamScore == "" ? "-" : _columnModel.SecondTeamScore;

        public Color ScoreColor
        {
            get
            {
                if (_columnModel.IntervalNumber == int.MaxValue || _columnModel.IntervalNumber == -1)
                    return GetHighlightedColor();
                else
                    return GetNormalColor();
            }
        }

        private Color GetNormalColor()
        {
            if (_columnModel.FirstTeamScore == "" && _columnModel.SecondTeamScore == "")
            {
                return Native.Arena.ArenaColors.Get(Native.Arena.ColorName.Grey, 600);
            }
            else
            {
                return Native.Arena.ArenaColors.Get(Native.Arena.ColorName.Grey, 300);
            }
        }

        private Color GetHighlightedColor()
        {
            return Native.Arena.ArenaColors.Get(Native.Arena.ColorName.Yellow, 400);
        }

        /// <summary>
        /// Uses the same condition as ScoreColor, so a highlighted column is always the one shifted
        /// by 4.
        /// </summary>
        public int Offset => _columnModel.IntervalNumber == int.MaxValue || _columnModel.IntervalNumber == -1 ? 4 : 0;

        public int FontSize => 12;
    }
}
