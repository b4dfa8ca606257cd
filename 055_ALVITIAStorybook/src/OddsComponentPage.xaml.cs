/*
 * Storybook page that, while shown, cycles a fresh view model through suspended and closed states
 * every three seconds; OnAppearing starts the loop and OnDisappearing stops it.
 */
using System.Threading.Tasks;
using ALVITIA.Native.Arena;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OddsComponentPage : ContentPage
    {
        /// <summary>
        /// Read at the top of each loop pass; cleared in OnDisappearing.
        /// </summary>
        private bool _shouldLoopThroughStates;
        public OddsComponentPage()
        {
            InitializeComponent();
        }
        

        protected override void OnAppearing()
        {
            base.OnAppearing();

            var vm = new OddsComponentPageViewModel();

            BindingContext = vm;
            
            
            _shouldLoopThroughStates = true;
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                // Checked only per pass, so a stopped loop may finish its current 15-second cycle;
                // the BindingContext check also ends loops from earlier appearances once a newer
                // view model replaces theirs.
                while (_shouldLoopThroughStates && BindingContext == vm)
                {
                    await Task.Delay(3000);
                    // Each state holds three seconds: suspended, then closed, reopened,
                    // unsuspended.
                    vm.IsSuspended = true;
                    await Task.Delay(3000);
                    vm.IsClosed = true;
                    await Task.Delay(3000);
                    vm.IsClosed = false;
                    await Task.Delay(3000);
                    vm.IsSuspended = false;
                    await Task.Delay(3000);
                }
            });
        }


        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _shouldLoopThroughStates = false;
        }
    }
}
