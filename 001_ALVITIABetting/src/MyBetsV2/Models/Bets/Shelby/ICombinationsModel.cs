/*
 * A group of combinations, with its ToPay amount as text.
 */
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
    public interface ICombinationsModel
    {
        string ToPay { get; }

        IEnumerable<ICombinationModel> CombinationModels { get; }
    }
}
