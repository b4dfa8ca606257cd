namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// The product names the promotion services take and return ("casino", "sportsbook").
    /// </summary>
    public static class ProductName
    {
        public const string Casino = "casino";

        public const string Sportsbook = "sportsbook";
    }
}
