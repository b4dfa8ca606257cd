namespace ALVITIA.Native.Enums
{
    /// <summary>
    /// The product a financial platform SDK quick deposit is opened for.
    /// </summary>
    public enum GamingAppDKProduct
    {
        SPORTSBOOK,
        CASINO
    }
}
