/*
 * Grid-based view whose layout comes from compiled XAML; the code-behind only loads that markup
 * and hands binding-context changes to the base Grid.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BetSlipSocialShareViewV2 : Grid
	{
		#region View Initialization

		public BetSlipSocialShareViewV2()
		{
			InitializeComponent();
		}

		#endregion

		#region Events

		/// <summary>
		/// Only calls the base handler, so binding-context changes behave exactly as on a plain
		/// Grid.
		/// </summary>
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
		}

		#endregion
	}
}
