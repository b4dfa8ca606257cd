using ALVITIA.Betting.Models;

namespace ALVITIA.Betting
{
    /// <summary>
    /// The model half of the factory: the receipt builds bet models from placed bets without the
    /// My Bets view models.
    /// </summary>
    public static partial class BetViewModelFactory
    {
        public static BetModel CreateModel(PlacedBetModel placedBet)
        {
            if (placedBet?.Type != null)
            {
                switch (placedBet.Type.KambiKey)
                {
                    case "single":
                        return new SingleBetModel(placedBet);

                    case "parlay":
                        return new ParlayBetModel(placedBet);

                    case "roundRobin":
                        return new RoundRobinBetModel(placedBet);
                }

                if (placedBet.Type.EnterpriseKey == "YourBet")
                {
                    return new ParlayBetModel(placedBet);
                }
            }

            return new SingleBetModel(placedBet);
        }
    }
}
