using Xamarin.Forms;

namespace ALVITIA.Inf.Native.CommonViews
{
    /// <summary>
    /// Names a toolbar item (such as the close item of a CloseOptionNavigationPage) for screen
    /// readers; nothing happens when there is no item.
    /// </summary>
    public static class ToolbarItemExtensions
    {
        public static void SetAccessibilityName(this ToolbarItem item, string name)
        {
            if (item != null)
            {
                AutomationProperties.SetName(item, name);
            }
        }
    }
}
