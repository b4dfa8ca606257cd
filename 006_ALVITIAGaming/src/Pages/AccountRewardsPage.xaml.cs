/*
 * Rewards page that shows an AccountRewardsView as its content and hands that view the page's
 * AccountRewardsViewModel. Each time the page appears, it asks the view model to refresh its
 * segments and stops load-time tracking under the page's type name.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

	namespace ALVITIA.Gaming.Pages
 {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AccountRewardsPage : ALVITIA.Native.Arena.ContentPage
	{
		public AccountRewardsPage()
		{
			InitializeComponent();
			Content = new AccountRewardsView();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			if (BindingContext is AccountRewardsViewModel vm)
            {
            	Content.BindingContext = vm;
            }
        }
		
		protected override void OnAppearing()
        {			
			base.OnAppearing();
			
			var vm = BindingContext as AccountRewardsViewModel;
		    // The refresh is queued on the main thread and not awaited. The load-time stop below
		    // therefore runs before the refresh has finished.
		    Device.BeginInvokeOnMainThread(async () => {
                if (vm != null)
                {
                    await vm.RefreshSegments();
                }
            });
			
			PageLoadTimeTracker.StopTrackingLoadTime(base.GetType().Name);			
        }
	}
}
