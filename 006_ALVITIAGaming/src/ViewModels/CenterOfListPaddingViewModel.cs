/*
 * Padding list item that reuses end-of-list padding and forwards the event name and divider flags,
 * but reports zero list height.
 */
namespace ALVITIA.Gaming.ViewModels
{
    public class CenterOfListPaddingViewModel : EndOfListPaddingViewModel
    {
        public CenterOfListPaddingViewModel(string eventName = null, bool isDividerVisible = false, bool isLastListItem = false) : base(eventName, isDividerVisible, isLastListItem: isLastListItem)
        {
        }
        
        public override double ListMemberHeight => 0;
    }
}
