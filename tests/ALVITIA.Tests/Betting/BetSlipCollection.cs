using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>The app's slip is a static: tests that set it run alone.</summary>
    [CollectionDefinition("BetSlip", DisableParallelization = true)]
    public class BetSlipCollection
    {
    }
}
