namespace ALVITIA.Gaming.Routing
{
    /// <summary>
    /// The route to the older bets page (built by OldBetsFactory).
    /// </summary>
    public class OldBetsRoute : IRoute
    {
    }
}
