/*
 * A factory that chooses the rendering style for a pick set from the type resolved from its
 * display. The four match-outcome types share one renderer, and Props, Brackets, GenericBrackets
 * and BetContest each get their own. Any other type gets UnknownPickSetRenderer, so callers never
 * receive null.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Misc.Renderers
{
    public class PickSetRendering : IPickSetRendering
    {
        public IPickSetRenderingStyle RendererForPickSetDisplay(PickSetDisplay pickSetDisplay)
        {
            var pickSetType = PickSetTypeIdType.FromPickSetDisplay(pickSetDisplay);

            switch (pickSetType)
            {
                case PoolsPickSetTypes.GameWinners:
                case PoolsPickSetTypes.Spreads:
                case PoolsPickSetTypes.SuperPools:
                case PoolsPickSetTypes.Survivor:
                    return new MatchOutcomePickSetRenderer(pickSetDisplay);
                case PoolsPickSetTypes.Props:
                    return new PropsPickSetRenderer(pickSetDisplay);
                case PoolsPickSetTypes.Brackets:
                    return new BracketsPickSetRenderingStyle(pickSetDisplay);
                case PoolsPickSetTypes.GenericBrackets:
                    return new GenericBracketsPickSetRenderingStyle(pickSetDisplay);
                case PoolsPickSetTypes.BetContest:
                    return new BetContestPickSetRenderer(pickSetDisplay);
                default:
                    // The fallback renderer returns empty messages and zero counts, so
                    // unrecognized pick set types still render without extra checks.
                    return new UnknownPickSetRenderer();
            }
        }
    }
}
