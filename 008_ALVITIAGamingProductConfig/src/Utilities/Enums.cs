/*
 * Declares two enums: one listing logout reasons, ending in Other, and one with two secure storage
 * token names.
 */
namespace ALVITIA.Gaming.ProductConfig.Utilities
{
    /// <summary>
    /// Members have no explicit values, so each takes its position from zero; for example
    /// DifferentSessionLogin is 0 and Other is 15.
    /// </summary>
    public enum LogoutReasonEnum
    {
        DifferentSessionLogin,
        PlayTimeLimitReached,
        Inactivity,
        LogoutAfterDeposit,
        LostPlayspan,
        SignOut,
        NoVID,
        EnvironmentChanged,
        NewHardClose,
        Restricted,
        GamingTaskRestart,
        ForceLogin,
        FixPermissionFlowNoContinue,
        BetErrorCustomerNotLoggedIn,
        BetErrorTokenNotValid,
        Other
    }

    public enum SecureStorageEnum
    {
        PW_token,
        PC_token
    }
}
