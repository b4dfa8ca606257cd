namespace ALVITIA.Ident.Native.Verification.Models
{
    /// <summary>
    /// Where a permission fix is asked for: right after sign-in, or when a bet (or a poker action)
    /// needs the play permission.
    /// </summary>
    public enum FixPermissionContext
    {
        POST_AUTH,
        Betting
    }
}
