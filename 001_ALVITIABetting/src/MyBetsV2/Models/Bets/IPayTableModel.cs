/*
 * Pay table for a bet: a title, settled and old-pick texts, and an entry for each outcome.
 */
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public interface IPayTableModel
    {
        string Title { get; }
        string SettledText { get; }
        string OldPickText { get; }
        IEnumerable<IPayTableOutcomeModel> Outcomes { get; }
    }
}
