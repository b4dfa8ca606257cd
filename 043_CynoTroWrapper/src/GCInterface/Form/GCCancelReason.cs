namespace GCInterface.Form
{
    /// <summary>Why the app cancels a running geolocation; passed through to the SDK.</summary>
    public enum GCCancelReason
    {
    }
}
