// Stand-in for Xamarin.CommunityToolkit: namespaces that the app's files import without using
// any of their members. Each holds one of the package's types, without members, so the imports
// resolve.
namespace Xamarin.CommunityToolkit.Extensions
{
    public static class VisualElementExtension
    {
    }
}

namespace Xamarin.CommunityToolkit.Helpers
{
    public class LocalizationResourceManager
    {
    }
}

namespace Xamarin.CommunityToolkit.Behaviors
{
    public class EventToCommandBehavior
    {
    }
}

namespace Xamarin.CommunityToolkit.UI.Views.Options
{
    public class ToastOptions
    {
    }
}

namespace Xamarin.CommunityToolkit.Markup
{
    public static class GridRowsColumns
    {
    }
}
