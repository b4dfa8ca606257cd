namespace ALVITIA.Ident.Native.Verification.Models
{
    /// <summary>
    /// The product a permission fix is asked for.
    /// </summary>
    public enum FixPermissionContext
    {
        Betting
    }
}
