/*
 * A list cell that builds its XAML layout and resizes itself whenever its bound item changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ActiveRewardCell : ViewCell
	{
		
		public ActiveRewardCell()
		{
			InitializeComponent();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			// Asks the list to re-measure this row so its height matches the new item's content.
			ForceUpdateSize();
		}
	}
}
