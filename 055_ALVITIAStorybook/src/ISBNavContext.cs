using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Storybook
{
    /// <summary>
    /// The gallery's navigation context: the app's navigation context under the gallery's name.
    /// </summary>
    public interface ISBNavContext : INavigationContext
    {
    }
}
