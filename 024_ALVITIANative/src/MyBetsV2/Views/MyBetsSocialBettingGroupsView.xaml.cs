/*
 * Hosts a social betting-groups widget inside SocialContent once the binding context supplies a
 * social view model with integration enabled. The widget is built once from the ISocialViewFactory
 * in the dependency locator, and a messaging-center subscription reloads it when a refresh is
 * signalled.
 */
using System.Collections.Generic;
using ALVITIA.Inf.Native.Utilities;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.MyBetsV2.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyBetsSocialBettingGroupsView
    {
        private const string INITIAL_PATH = "widget/betting-groups/horizontal-list";
        private IMyBetsSocialViewModel _viewModel;
        private ISocialView _socialView;

        public MyBetsSocialBettingGroupsView()
        {
            InitializeComponent();
        }
        
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            
            // Only the first matching binding context is adopted; later changes keep the existing
            // view model and widget.
            if (BindingContext is IMyBetsSocialViewModel viewModel && _viewModel == null)
            {
                _viewModel = viewModel;
                if (_viewModel.IsSocialIntegrated && SocialContent.Content == null)
                {
                    SocialContent.Content = GetSocialBettingGroupsView();
                }
            }
        }
        
        private View GetSocialBettingGroupsView()
        {
            var socialViewFactory = NativeApp.Instance.DependencyLocator.Get<ISocialViewFactory>();
            var messages = new List<string>
            {
                DKSocialMessagingCallbackKeys.BettingGroupSelected
            };

            _socialView = socialViewFactory.GetSocialView(INITIAL_PATH, (sender, args) =>
            {
            }, messages, false, null);

            // Subscribing here, after _socialView is assigned, ensures the refresh handler never
            // runs before the social view exists.
            SafeMessagingCenter.Subscribe<object>(this,
                DKSocialMessagingCenterKeys.SocialNeedsRefresh.ToString(), SocialNeedsRefreshAction, null);

            return _socialView.View;
        }

        private void SocialNeedsRefreshAction(object sender)
        {
            // Reloads only when a command exists and accepts a null parameter.
            if(_socialView.ReloadCommand != null && _socialView.ReloadCommand.CanExecute(null))
                _socialView.ReloadCommand.Execute(null);
        }
    }
}
