/*
 * A group of combinations and its ToPay value as a string.
 */
using System.Collections.Generic;

namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets
{
    public interface IBetCombinationsViewModel
    {
        string ToPay { get; }
        IEnumerable<ICombinationViewModel> Combinations { get; }
    }
}
