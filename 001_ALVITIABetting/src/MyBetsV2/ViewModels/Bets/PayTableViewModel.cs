using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.ViewModels.Bets
{
    /// <summary>
    /// A progressive parlay's pay table, one row per outcome of the model.
    /// </summary>
    public class PayTableViewModel : IPayTableViewModel
    {
        public PayTableViewModel(IPayTableModel model)
        {
            PicksCountOldText = model.OldPickText;
            Title = model.Title;
            SettledText = model.SettledText;
            Outcomes = model.Outcomes?.Select(o => (IPayTableOutcomeViewModel)new PayTableOutcomeViewModel(o)).ToArray();
        }

        public string PicksCountOldText { get; }
        public string Title { get; }
        public string SettledText { get; }
        public string Issue { get; }
        public IEnumerable<IPayTableOutcomeViewModel> Outcomes { get; }
    }

    public class PayTableOutcomeViewModel : IPayTableOutcomeViewModel
    {
        public PayTableOutcomeViewModel(IPayTableOutcomeModel model)
        {
            Status = model.Status;
            Title = model.Title;
            DisplayOdds = model.DisplayOdds;
            Payout = model.Payout;
        }

        public OutcomeStatus Status { get; }
        public string Title { get; }
        public string DisplayOdds { get; }
        public string Payout { get; }
    }
}
