/*
 * Code-behind for the mock event page; it only loads its XAML.
 */
namespace ALVITIA.Native.Views.EventPage
{
    public partial class MockEventPage : BaseEventPage
    {
        public MockEventPage()
        {
            InitializeComponent();
        }
    }
}
