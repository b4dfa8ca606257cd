/*
 * A ScrollView whose content and layout are defined entirely by its XAML markup.
 */
using Xamarin.Forms;

namespace ALVITIA.SportingEvents.Views
{
	public partial class ScrollingIntervalColumnsView : ScrollView
	{
		public ScrollingIntervalColumnsView()
		{
			InitializeComponent();
		}
	}
}
