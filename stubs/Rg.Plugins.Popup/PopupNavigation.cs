// Stand-in for Rg.Plugins.Popup.Services.PopupNavigation (package Rg.Plugins.Popup): a real
// popup stack without renderers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        static readonly Lazy<IPopupNavigation> _instance = new Lazy<IPopupNavigation>(() => new PopupNavigationImpl());

        public static IPopupNavigation Instance => _instance.Value;
    }

    /// <summary>
    /// Keeps the popup stack. A pushed page is parented to the running Application (so its
    /// resources resolve), runs its appearing animation hooks (and its Animation, where one is set and enabled) and gets its Appearing event;
    /// a removed page gets the disappearing hooks and its Disappearing event, and is unparented.
    /// As in the package, pushing a page twice, or removing one that is not on the stack, throws.
    /// </summary>
    class PopupNavigationImpl : IPopupNavigation
    {
        readonly List<PopupPage> _popupStack = new List<PopupPage>();

        public event EventHandler<PopupNavigationEventArgs> Pushed;

        public event EventHandler<PopupNavigationEventArgs> Popped;

        public IReadOnlyList<PopupPage> PopupStack => _popupStack.ToList();

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            if (_popupStack.Contains(page))
                throw new InvalidOperationException("The page has been pushed already. Pop or remove the page before to push it again");

            animate = CanBeAnimated(page, animate);
            _popupStack.Add(page);
            page.Parent = Application.Current;
            if (animate)
                page.Animation.Preparing(page.Content, page);
            page.SendAppearing();
            await page.AppearingAnimation(animate);
            Pushed?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        }

        public Task PopAsync(bool animate = true)
        {
            if (_popupStack.Count == 0)
                throw new IndexOutOfRangeException("No Page in PopupStack");
            return RemovePageAsync(_popupStack[_popupStack.Count - 1], animate);
        }

        public async Task PopAllAsync(bool animate = true)
        {
            if (_popupStack.Count == 0)
                throw new IndexOutOfRangeException("No Page in PopupStack");
            foreach (var page in _popupStack.ToList())
                await RemovePageAsync(page, animate);
        }

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            if (!_popupStack.Contains(page))
                throw new InvalidOperationException("The page has not been pushed yet or has been removed already");

            animate = CanBeAnimated(page, animate);
            await page.DisappearingAnimation(animate);
            _popupStack.Remove(page);
            page.SendDisappearing();
            if (animate)
                page.Animation.Disposing(page.Content, page);
            page.Parent = null;
            Popped?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        }

        static bool CanBeAnimated(PopupPage page, bool animate)
        {
            return animate && page.IsAnimationEnabled && page.Animation != null;
        }
    }
}
