namespace ALVITIA.Gaming.Models
{
    /// <summary>
    /// How far handling a deeplink got; a model with any status other than ModelCreated carries
    /// no page.
    /// </summary>
    public enum DeeplinkHandlingStatus
    {
        ModelCreated
    }
}
