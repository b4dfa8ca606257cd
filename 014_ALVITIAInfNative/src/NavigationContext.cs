using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.CommonViews;
using ALVITIA.Inf.Native.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native
{
    /// <summary>
    /// INavigationContext over the navigation of the current application's main page. Pushes and
    /// pops raise StartPageRender and StopPageRender around the push, then Navigated for the page
    /// now on top and NavigatedAway for the page left. Subclasses add the app's own navigation.
    /// </summary>
    public class NavigationContext : INavigationContext
    {
        private NavigationPage _navigationModal;

        public EventHandler NewNavigationModalShown { get; set; }

        public event EventHandler<PageNavigationEventArgs> StartPageRender;
        public event EventHandler<PageNavigationEventArgs> StopPageRender;
        public event EventHandler<PageNavigationEventArgs> Navigated;
        public event EventHandler<PageNavigationEventArgs> NavigatedToPopup;
        public event EventHandler<PageNavigationEventArgs> NavigatedAway;

        /// <summary>
        /// The navigation that pushes and pops go through: the main page's.
        /// </summary>
        protected virtual INavigation Navigation => Application.Current.MainPage.Navigation;

        /// <summary>
        /// True while a modal opened by PushIntoNavigationModal is on the modal stack.
        /// </summary>
        public bool NavigationModalDisplayed => _navigationModal != null && ModalStack.Contains(_navigationModal);

        public IReadOnlyList<Page> NavigationStack => Navigation.NavigationStack;

        public IReadOnlyList<Page> ModalStack => Navigation.ModalStack;

        /// <summary>
        /// The page on top: the last modal, else the last pushed page, else the main page. A
        /// navigation page stands for the page it shows.
        /// </summary>
        protected virtual Page CurrentPage
        {
            get
            {
                var page = ModalStack.LastOrDefault() ?? NavigationStack.LastOrDefault() ?? Application.Current.MainPage;
                while (page is NavigationPage navigationPage && navigationPage.CurrentPage != null)
                {
                    page = navigationPage.CurrentPage;
                }

                return page;
            }
        }

        public virtual string GetCurrentPageType() => CurrentPage?.GetType().Name;

        public virtual Task DisplayAlert(string title, string message, string cancel) =>
            CurrentPage.DisplayAlert(title, message, cancel);

        public virtual Task<bool> DisplayAlert(string title, string message, string accept, string cancel) =>
            CurrentPage.DisplayAlert(title, message, accept, cancel);

        /// <summary>
        /// Goes through the platform's IAlertService when one is registered; otherwise an action
        /// sheet with the buttons is shown under the title.
        /// </summary>
        public virtual Task<string> DisplayAlert(string title, string message, List<string> buttonTitles)
        {
            var alertService = DependencyService.Get<IAlertService>();
            if (alertService != null)
            {
                return alertService.PresentAlert(title, message, buttonTitles);
            }

            return CurrentPage.DisplayActionSheet(title, null, null, buttonTitles.ToArray());
        }

        /// <summary>
        /// The first call opens a navigation page modally with the page as its root; while that
        /// modal is shown, later calls push onto it.
        /// </summary>
        public virtual async Task PushIntoNavigationModal(Page page, bool modalAnimated, Color? barBackgroundColor = null, bool pushAnimated = true)
        {
            if (NavigationModalDisplayed)
            {
                await RenderAsync(page, () => _navigationModal.PushAsync(page, pushAnimated));
                return;
            }

            var navigationModal = new NavigationPage(page);
            if (barBackgroundColor.HasValue)
            {
                navigationModal.BarBackgroundColor = barBackgroundColor.Value;
            }

            _navigationModal = navigationModal;
            await RenderAsync(page, () => Navigation.PushModalAsync(navigationModal, modalAnimated));
            NewNavigationModalShown?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Closes the modal opened by PushIntoNavigationModal and returns it; null when none is
        /// shown.
        /// </summary>
        public virtual async Task<Page> PopNavigationModal(bool animated)
        {
            if (!NavigationModalDisplayed)
            {
                return null;
            }

            var navigationModal = _navigationModal;
            _navigationModal = null;
            // Modals opened above it close with it.
            return await PopAndNotify(async () =>
            {
                Page popped;
                do
                {
                    popped = await Navigation.PopModalAsync(animated);
                } while (popped != null && popped != navigationModal);

                return popped;
            });
        }

        public virtual Task PushModalWithCloseButtonAsync(Page page, DisplayAlertInformation alertInfo = null, EventHandler closeEvent = null) =>
            PushModalAsync(new CloseOptionNavigationPage(page, this, Color.Default, alertInfo, closeEvent));

        /// <summary>
        /// The app knows the user's location; the base context has none.
        /// </summary>
        public virtual string GetUserLocation() => string.Empty;

        /// <summary>
        /// Hands the link to the system to open; apps route their own deep links in a subclass.
        /// </summary>
        public virtual void OpenDeeplink(string deeplink, string pageTitle = "")
        {
            Device.OpenUri(new Uri(deeplink));
        }

        public void InsertPageBefore(Page page, Page before) => Navigation.InsertPageBefore(page, before);

        public void RemovePage(Page page) => Navigation.RemovePage(page);

        public Task<Page> PopAsync() => PopAsync(true);

        public virtual Task<Page> PopAsync(bool animated) => PopAndNotify(() => Navigation.PopAsync(animated));

        public Task<Page> PopModalAsync() => PopModalAsync(true);

        public virtual Task<Page> PopModalAsync(bool animated) => PopAndNotify(() => Navigation.PopModalAsync(animated));

        public Task PopToRootAsync() => PopToRootAsync(true);

        public virtual Task PopToRootAsync(bool animated) => PopAndNotify(async () =>
        {
            var top = NavigationStack.LastOrDefault();
            await Navigation.PopToRootAsync(animated);
            return top;
        });

        public Task PushAsync(Page page) => PushAsync(page, true);

        public virtual Task PushAsync(Page page, bool animated) => RenderAsync(page, () => Navigation.PushAsync(page, animated));

        public Task PushModalAsync(Page page) => PushModalAsync(page, true);

        public virtual Task PushModalAsync(Page page, bool animated) => RenderAsync(page, () => Navigation.PushModalAsync(page, animated));

        protected virtual void OnNavigated(Page page) => Navigated?.Invoke(this, new PageNavigationEventArgs(page));

        protected virtual void OnNavigatedAway(Page page) => NavigatedAway?.Invoke(this, new PageNavigationEventArgs(page));

        protected virtual void OnNavigatedToPopup(Page page) => NavigatedToPopup?.Invoke(this, new PageNavigationEventArgs(page));

        private async Task RenderAsync(Page page, Func<Task> push)
        {
            var left = CurrentPage;
            StartPageRender?.Invoke(this, new PageNavigationEventArgs(page));
            await push();
            StopPageRender?.Invoke(this, new PageNavigationEventArgs(page));
            if (left != null)
            {
                OnNavigatedAway(left);
            }

            OnNavigated(page);
        }

        private async Task<Page> PopAndNotify(Func<Task<Page>> pop)
        {
            var popped = await pop();
            if (popped != null)
            {
                OnNavigatedAway(popped);
            }

            var current = CurrentPage;
            if (current != null)
            {
                OnNavigated(current);
            }

            return popped;
        }
    }
}
