namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// Why the IMG stream provider would not give an event's stream, as the in-line video reports
    /// it with its error state.
    /// </summary>
    public enum IMGErrorReason
    {
        None,
        EventNotLive,
        EventNotFound,
        LocationNotFound,
        AuthFailed,
        UnexpectedResponse
    }
}
