namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Sent with the EnvironmentChanged message: the environment switched to, and the developer
    /// environment's name when it is Odi.
    /// </summary>
    public class EnvironmentChangedPayload
    {
        public SportsbookEnvironment Environment { get; set; }
        public string OdiName { get; set; }
    }
}
