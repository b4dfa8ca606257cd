namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    /// <summary>
    /// Note: This model should be kept mostly in sync with ALVITIA.Gaming.Reservations.Contracts.PlayerBonusType,
    /// as it is returned through the Reservation service.
    /// </summary>
    public enum PlayerBonusType
    {
        Unknown,
        FreeBet,
        Fixed,
        FixedExtension,
        PercentOdds,
        PercentNetProfit,
        EarlyWin,
        QualifyingBet,
        // Names that the bet history of other versions uses; added at the end so the values above
        // keep their numbers.
        None,
        Boost,
        BoostSgp,
        FixedSgpBoost,
        FixedNonSgpBoost
    }
}
