/*
 * Drives the My Bets screen from an IMyBetsModel. Two selectors turn the model's EmptyContentType
 * into either a content view model or an empty-state view model, and only one of them is non-null
 * at a time. Tab, loading and social visibility are read from the model, and tab changes are
 * passed to it through its setters. Appear, disappear, app resume and app sleep events are all
 * forwarded to the model. The messaging subscriptions made in the constructor are removed in
 * OnDispose, which also disposes the model.
 */
using System;
using ALVITIA.Betting.MyBetsV2.Models;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.MyBetsV2.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.MyBetsV2.ViewModels
{
    public class MyBetsViewModel : BaseViewModel, IMyBetsViewModel
    {
        //Static
        private static readonly ILogger Log = LogManager.GetLogger(nameof(MyBetsViewModel));

        // Props
        public IMyBetsContentViewModel Content => Read(_content);
        public IMyBetsEmptyViewModel EmptyContent => Read(_emptyContent);
        public ISliderGamesButtonMyBetsViewModel SliderGamesButton { get; }
        public IMyBetsSocialViewModel SocialViewModel { get; }

        // Read-only
        public bool IsLoading => Read(_betsModel.IsLoading);
        public bool IsSocialViewVisible => Read(_betsModel.IsSocialViewVisible);

        // Read-write
        public BetTab Tab
        {
            get { return Read(_betsModel.Tab); }
            // The setter only asks the model to change tab, and the getter reads the model's value
            // back.
            set { _betsModel.SetTab(value); }
        }
        public MainTab MainTab
        {
            get { return Read(_betsModel.MainTab); }
            set { _betsModel.SetMainTab(value); }
        }

        // Selectors
        private readonly Selector<IMyBetsContentViewModel> _content;

        private readonly Selector<IMyBetsEmptyViewModel> _emptyContent;

        // Attrs
        private readonly IMyBetsModel _betsModel;

        /// <summary>
        /// This is created on first use and then kept, so moving between empty and content states
        /// reuses a single content view model.
        /// </summary>
        private IMyBetsContentViewModel _contentViewModel;

        //Constructor
        public MyBetsViewModel(IMyBetsModel myBetsModel, ISliderGamesButtonMyBetsViewModel sliderGamesButton)
        {
            _betsModel = myBetsModel;
            // A None EmptyContentType yields the cached content view model, and any other value
            // yields null. This is the exact opposite of the selector for EmptyContent below.
            _content = new Selector<IMyBetsContentViewModel>(reader =>
            {
                var emptyContentType = reader.Read(_betsModel.EmptyContentType);
                return emptyContentType == EmptyContentTypeEnum.None
                    ? GetContentViewModel()
                    : null;
            });
            // Each evaluation that sees a non-None type builds a new MyBetsEmptyViewModel, whereas
            // Content reuses one instance.
            _emptyContent = new Selector<IMyBetsEmptyViewModel>(reader =>
            {
                var emptyContentType = reader.Read(_betsModel.EmptyContentType);
                return emptyContentType == EmptyContentTypeEnum.None
                    ? null
                    : new MyBetsEmptyViewModel(_betsModel);
            });
            SliderGamesButton = sliderGamesButton;
            // The social view model wraps the social model that myBetsModel owns rather than a
            // separate one.
            SocialViewModel = new MyBetsSocialViewModel(myBetsModel.SocialModel);
            // Both subscriptions are keyed by this instance and must be undone in OnDispose.
            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.AppResume.ToString(), OnResume);
            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.AppSleep.ToString(), OnSleep);
        }

        public void OnAppear()
        {
            _betsModel.OnAppear();
        }

        public void OnDisappear()
        {
            _betsModel.OnDisappear();
        }

        protected override void OnDispose(bool disposing)
        {
            Log.Info("OnDispose", null);
            // The message subscriptions and the model are released only on explicit disposal,
            // while the social-feed unsubscribe below runs in both cases.
            if (disposing)
            {
                SafeMessagingCenter.Unsubscribe<Application>(this, MessagingCenterKeys.AppSleep.ToString());
                SafeMessagingCenter.Unsubscribe<Application>(this, MessagingCenterKeys.AppResume.ToString());
                _betsModel.Dispose();
            }
            // This step is skipped when no current Application exists.
            if (Application.Current != null) SafeMessagingCenter.Unsubscribe<object>(Application.Current, DKSocialMessagingCenterKeys.SocialFeedDismissed.ToString());
            base.OnDispose(disposing);
        }

        private IMyBetsContentViewModel GetContentViewModel()
        {
            if (_contentViewModel == null)
            {
                _contentViewModel = new MyBetsContentViewModel(_betsModel.ContentModel);
            }

            return _contentViewModel;
        }

        /// <summary>
        /// Both message handlers ignore the sender and just forward the event to the model.
        /// </summary>
        private void OnResume(Application application)
        {
            _betsModel.OnResume();
        }

        private void OnSleep(Application application)
        {
            _betsModel.OnSleep();
        }
    }
}
