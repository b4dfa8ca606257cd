/*
 * Defines a tab view model that adds nothing to IndicatorTabViewModel; its constructor is empty.
 */
using ALVITIA.Native.Tabs;

namespace ALVITIA.Storybook.PlayerPages
{
    public class MockPlayerTabViewModel : IndicatorTabViewModel
    {
        public MockPlayerTabViewModel()
        {
        }
    }
}
