using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.Views;

namespace ALVITIA.Native.MyBetsV2.Views.Common
{
    /// <summary>
    /// A context menu item that stands for one social display option.
    /// </summary>
    public class SocialDisplayOptionsContextItem : IContextItem
    {
        public SocialDisplayOptionsContextItem(string title, SocialDisplayOptions option)
        {
            Title = title;
            Option = option;
        }

        public string Title { get; }

        public SocialDisplayOptions Option { get; }
    }
}
