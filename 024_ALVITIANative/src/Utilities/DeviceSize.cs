namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Size classes of the device's screen. DeviceUtil.GetDeviceSize gives Large, Medium, Small or
    /// Invalid from the screen height; the other classes are ones callers lay out for.
    /// </summary>
    public enum DeviceSize
    {
        Invalid,
        Unknown,
        Tiny,
        XSmall,
        Small,
        Normal,
        Medium,
        Large,
        Phone,
        Tablet,
        iPhone_5,
        iPhone_8,
        iPhone_X,
        Nexus_7,
        ExtraLarge
    }
}
