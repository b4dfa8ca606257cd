using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ALVITIA.Betting;
using ALVITIA.Betting.Models;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// A bet button's tap and its following of the slip are tested through the gaming app
    /// (BettingFromTheAppTests); Slip stays for XitBetSlipConnectionTests.
    /// </summary>
    public class BetButtonTests
    {
        /// <summary>The slip the app holds, keeping the picks proposed to it.</summary>
        public class Slip : DispatchProxy
        {
            public readonly List<BaseSelectedOutcomeModel> Picks = new List<BaseSelectedOutcomeModel>();

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                switch (targetMethod.Name)
                {
                    case nameof(ISelectedOutcomesRepository.ProposeAddition):
                        Picks.Add((BaseSelectedOutcomeModel)args[0]);
                        return null;
                    case "get_" + nameof(ISelectedOutcomesRepository.SelectedOutcomes):
                        return Picks;
                    case nameof(ISelectedOutcomesRepository.IsOutcomeSelected):
                        return Picks.Any(p => p.OutcomeModel?.providerOutcomeId == (string)args[0]);
                    default:
                        return targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? System.Activator.CreateInstance(targetMethod.ReturnType) : null;
                }
            }
        }
    }

    /// <summary>The app's slip is a static: tests that set it run alone.</summary>
    [CollectionDefinition("BetSlip", DisableParallelization = true)]
    public class BetSlipCollection
    {
    }
}
