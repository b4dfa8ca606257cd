namespace ALVITIA.Inf.WebViewIntegration
{
    /// <summary>
    /// Used to provide cross-platform DeviceInfo object.
    /// </summary>
    public interface IDeviceInfoProvider
    {
        /// <summary>
        /// Read on every GetAppHost call of DKAppHostProvider.
        /// </summary>
        DeviceInfo DeviceInfo { get; }
    }
}
