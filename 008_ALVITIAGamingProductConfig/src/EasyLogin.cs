namespace ALVITIA.Gaming.ProductConfig
{
    /// <summary>
    /// The easy login (passcode or biometrics) setup that IEasyLoginModule's calls may be given.
    /// Its callers pass it through or leave it null; none reads a member of it yet.
    /// </summary>
    public class EasyLogin
    {
    }
}
