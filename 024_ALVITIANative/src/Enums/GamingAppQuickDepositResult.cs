namespace ALVITIA.Native.Enums
{
    /// <summary>
    /// How a financial platform SDK quick deposit ended.
    /// </summary>
    public enum GamingAppQuickDepositResult
    {
        SUCCESSFULLY_DEPOSITED,
        CANCELLED,
        WEB_FLOW_REQUESTED
    }
}
