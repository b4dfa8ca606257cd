/*
 * Top-level tab with a red-dot indicator flag and its own secondary tab set.
 */
namespace ALVITIA.Storybook
{
    public class MockQuickParlayPrimaryTabViewModel : MockQuickParlayTabViewModel
    {
        private bool _isRedDotVisible;

        public bool IsRedDotVisible
        {
            get => _isRedDotVisible;
            set => SetProperty(ref _isRedDotVisible, value);
        }

        public MockQuickParlayTabsViewModel SecondaryTabs { get; set; }
    }
}
