/*
 * Plain data for one quick link: name, icon string, new flag and a Command, with no change
 * notification.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class QuickLinkViewModel
    {
        public string Name { get; set; }
        public Command OnClickCommand { get; set; }
        public string Icon { get; set; }
        public bool IsNew { get; set; }
    }
}
