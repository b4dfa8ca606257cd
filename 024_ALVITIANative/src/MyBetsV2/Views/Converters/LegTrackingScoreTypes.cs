using ALVITIA.Native.Arena;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The colour of a leg's score bar by how the leg stands: green while winning or won, red
    /// while losing or lost, grey before the start and when void.
    /// </summary>
    internal static class LegTrackingScoreTypes
    {
        internal static Color GetColor(ScoreType type)
        {
            switch (type)
            {
                case ScoreType.Winning:
                case ScoreType.Won:
                    return ArenaColors.Get(ColorName.Green, 400);
                case ScoreType.LosingNotFinal:
                case ScoreType.LosingFinal:
                case ScoreType.Lost:
                    return ArenaColors.Get(ColorName.Red, 400);
                default:
                    return ArenaColors.Get(ColorName.Grey, 500);
            }
        }

        /// <summary>
        /// The leg still runs: it has started and is neither settled nor void.
        /// </summary>
        internal static bool IsInProgress(ScoreType type) =>
            type == ScoreType.Winning || type == ScoreType.LosingNotFinal;
    }
}
