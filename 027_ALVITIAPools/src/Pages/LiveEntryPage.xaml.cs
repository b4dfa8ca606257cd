using System;
using System.CodeDom.Compiler;
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Pages
{
    /// <summary>
    /// This is the Page for for the Entry And Live Layout.
    /// Thi is not only the 'Live Entry' - We are Combining the Entry Portion and the Live Portion, to have a Single ,'Entry'
    /// Experience For Pool Play.
    ///
    /// NOTE: We Keep this page logic from getting too complicated. This went through a number of changes, and HANDLING of
    /// this, is not easy, and not cause for getting too complicated. So keep the logic here very simple, and use the various
    /// UC's and View Models to Show off the information, and hide, and show the correct information for each TYPE of Pool
    /// </summary>
    public partial class LiveEntryPage : TrackingPage
    {

        private LiveEntryViewModel _viewModel;

        
        
        /// <summary>
        /// Here we need to create the live in game pool play.
        /// 
        /// </summary>
        public  LiveEntryPage()
        {
            InitializeComponent();
            
            
            liveInGameList.ItemAppearing += OnItemAppearing;
            TrackingPageName = "LiveEntryPage";
        }
  
        private void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var listView =(ListView)sender;
            listView.SelectedItem = null;
        }

        private void OnItemAppearing(object Sender, ItemVisibilityEventArgs e)
        {
            _viewModel.IsLoading = false;
            _viewModel.IsRefreshing = false;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            
            _viewModel = BindingContext as LiveEntryViewModel;

            if(_viewModel.PoolSummaryCellViewModel != null)
            {
                TrackingTitle = $"PoolEntryGroupKey : {_viewModel.PoolSummaryCellViewModel?.PoolKey}";
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _viewModel?.ViewDisappearing();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _viewModel?.ViewAppearing();
        }
    }
}
