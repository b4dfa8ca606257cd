namespace ALVITIA.Native.Enums
{
    /// <summary>
    /// How much of the financial platform SDK deposit journey is shown.
    /// </summary>
    public enum GamingAppQuickDepositFlowType
    {
        ONLY_FIRST_PAGE,
        FULL_JOURNEY
    }
}
