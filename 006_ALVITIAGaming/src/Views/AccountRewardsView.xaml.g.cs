#pragma warning disable 1591

using System;

namespace ALVITIA.Gaming.Views {
    
    
    public partial class AccountRewardsView : global::Xamarin.Forms.ContentView {
        
        private global::Xamarin.Forms.View _activeView;
        
        private global::ALVITIA.Gaming.ViewModels.AccountRewardsViewModel _viewModel;
        
        private global::ALVITIA.Gaming.ViewModels.MyRewardsViewModel _myRewardsViewModel;
        
        private global::System.Collections.Generic.IDictionary<int, global::Xamarin.Forms.View> _segmentPositionToViewMapping;
        
        public MyRewardsView MyRewardsView;
        public AccountRewardsView() {
            this.InitializeComponent();
            _segmentPositionToViewMapping = new global::System.Collections.Generic.Dictionary<int, global::Xamarin.Forms.View>();
            var authModule = App.DependencyLocator.Get<global::ALVITIA.Ident.Native.Authentication.IAuthenticationModule>();

            authModule.LoggedIn += (s, e) =>
            {
                RefreshRewards();
            };
            authModule.LoggedOut += (s, e) =>
            {
                RefreshRewards();
            };
        }
        
        private void RefreshRewards()
        {
            global::Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                if(this.BindingContext is ALVITIA.Gaming.ViewModels.AccountRewardsViewModel viewModel)
                {
                    await viewModel.RefreshSegments();
                }
            });
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (!(BindingContext is ALVITIA.Gaming.ViewModels.AccountRewardsViewModel viewModel))
            {
                return;
            }
            if (_viewModel != null)
            {
                _viewModel.OnSelectedTabChanged -= UpdateActiveViewEventHandler;
            }
            _viewModel = viewModel;

            _segmentPositionToViewMapping.Clear();
            _viewModel.Segments.ForEach(s =>
            {
                if(s is ALVITIA.Gaming.ViewModels.MyRewardsViewModel myRewardsViewModel)
                {
                    _myRewardsViewModel = myRewardsViewModel;
                    MyRewardsView = new MyRewardsView { BindingContext = _myRewardsViewModel };

                    _segmentPositionToViewMapping[_viewModel.Segments.IndexOf(s)] = MyRewardsView;
                }
            });

            UpdateActiveView();

            _viewModel.OnSelectedTabChanged += UpdateActiveViewEventHandler;
        }
        
        private void UpdateActiveView()
        {
            global::Xamarin.Forms.View newView;

            try
            {
                newView = _segmentPositionToViewMapping[_viewModel.SelectedPosition];

                global::Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    SegmentDisplay.Content = newView;
                    _activeView = newView;
                });
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
        
        private void UpdateActiveViewEventHandler(object sender, EventArgs e)
        {
            UpdateActiveView();
        }
    }
}
