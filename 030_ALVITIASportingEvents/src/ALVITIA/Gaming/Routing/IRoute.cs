namespace ALVITIA.Gaming.Routing
{
    /// <summary>
    /// A navigation target that an IRouteFactory turns into a page.
    /// </summary>
    public interface IRoute
    {
    }
}
