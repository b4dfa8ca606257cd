namespace CynoTroWrapper.Wrappers.Models
{
    /// <summary>
    /// Raised when a geolocation cancellation finishes, with whether it was cancelled and why.
    /// </summary>
    public class DrareBexClientGeolocationCancellationEventArgs : global::System.EventArgs
    {
        public DrareBexClientGeolocationCancellationEventArgs(bool isCancelled, string description)
        {
            IsCancelled = isCancelled;
            Description = description;
        }

        public bool IsCancelled { get; }
        public string Description { get; }
    }
}
