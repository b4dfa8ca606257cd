namespace ALVITIA.Ident.Location.Enums
{
    /// <summary>
    /// Why a location check ended restricted; None when it was not restricted.
    /// </summary>
    public enum GeoLocationRestrictedReason
    {
        None,
        NotEnoughInformation,
        BlockedSoftware,
        BlockedService,
        OutOfBoundary,
        UnconfirmedBoundary,
        GreatCircleRestricted,
        LocationDisabled
    }
}
