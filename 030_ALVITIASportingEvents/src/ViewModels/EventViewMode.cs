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
        OfferCard
    }
}
