namespace ALVITIA.Ident.Native.Authentication
{
    /// <summary>
    /// The signed-in user's claims, read from the JWS.
    /// </summary>
    public interface IUserIdentity
    {
        string Username { get; }
        string UserKey { get; }
        string Email { get; }
        string VisitorId { get; }
        string Cur { get; }
        bool HasPermission(string permission);
    }
}
