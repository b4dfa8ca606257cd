namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// The backend environments the app can be switched to. Odi is a developer environment on the
    /// test domain.
    /// </summary>
    public enum SportsbookEnvironment
    {
        Prod,
        Preprod,
        Test,
        Odi
    }
}
