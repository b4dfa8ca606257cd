namespace ALVITIA.Ident.Location.Enums
{
    /// <summary>
    /// Defines various states of location that could happen.
    /// </summary>
    public enum LocationUpdateStatus
    {
        /// <summary>
        /// Passes for all site experiences
        /// </summary>
        Passed,
        /// <summary>
        /// Failed location for the site experience
        /// </summary>
        Failed,
        /// <summary>
        /// Failed high accuracy needed, for Wagering and CashOut
        /// </summary>
        FailedHighAccuracy,
        /// <summary>
        /// The customer is coming in from a location with an expired license, and we couldn't get a new license for some reason.
        /// </summary>
        FailedExpiredLicense,
        /// <summary>
        /// Cancel
        /// </summary>
        Cancelled
    }

}
