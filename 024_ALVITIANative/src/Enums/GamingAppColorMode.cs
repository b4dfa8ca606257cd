namespace ALVITIA.Native.Enums
{
    /// <summary>
    /// The colour scheme the financial platform SDK draws its quick deposit in; AUTO follows the device.
    /// </summary>
    public enum GamingAppColorMode
    {
        LIGHT,
        DARK,
        AUTO
    }
}
