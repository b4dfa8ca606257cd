/*
 * StackLayout code-behind whose children come from its paired XAML markup.
 */
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
	public partial class PoolsOnboardingCarousel : StackLayout
	{
		public PoolsOnboardingCarousel()
		{
			// Builds the XAML-declared children; they exist only after this call.
			InitializeComponent();
		}
	}
}
