/*
 * Tab item for the network strip. It uses a medium Saira header style and 10-unit side margins,
 * and stores grey 300 as the selected-text override; the label starts white only when already
 * selected.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class NetworkTabView : PrimaryTabView
    {
        public NetworkTabView() : base()
        {
            _selectedTextColorOverride = ArenaColors.Get(ColorName.Grey, 300);
            if (TabLabel is { } label)
            {
                label.Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium, false, true, LabelFont.Saira, false);
                label.TextColor = IsSelected ? Color.White : _selectedTextColorOverride.Value;
                label.Margin = new Thickness(10, 0);
            }
        }
    }
}
