// Stand-in for Rg.Plugins.Popup (namespace Rg.Plugins.Popup): the package's root namespace,
// which the app imports.
namespace Rg.Plugins.Popup
{
    /// <summary>
    /// The package's entry class. The real one hooks the popup renderers into a platform; this
    /// stand-in has no renderers, so there is nothing to set up.
    /// </summary>
    public static class Popup
    {
    }
}
