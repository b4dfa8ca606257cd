namespace ALVITIA.SportingEvents.ViewModels
{
    /// <summary>
    /// The H2H rows are never cached by EventViewModelFactory.
    /// </summary>
    public enum EventViewMode
    {
        ParlayCardTopRow,
        ParlayCardBottomRow,
        H2HParlayCardTopRow,
        H2HParlayCardBottomRow,
        Header,
        Condensed,
        OfferCard,
        // The modes the gaming screens and builders name, added at the end so the values above
        // keep their numbers.
        BetCenter,
        BetOffers,
        Betting,
        CenterOfList,
        Draft,
        LEAGUE_LIST,
        MarketsList,
        Matchup,
        MoreWagers,
        MultipleMarkets,
        WithDate
    }
}
