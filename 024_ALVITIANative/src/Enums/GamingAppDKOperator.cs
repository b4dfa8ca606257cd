namespace ALVITIA.Native.Enums
{
    /// <summary>
    /// The operator whose wallet the financial platform SDK deposits into.
    /// </summary>
    public enum GamingAppDKOperator
    {
        DK,
        LDR
    }
}
