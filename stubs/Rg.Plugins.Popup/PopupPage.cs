// Stand-in for Rg.Plugins.Popup.Pages.PopupPage (package Rg.Plugins.Popup): a ContentPage that
// PopupNavigation shows above the regular navigation.
using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty IsAnimationEnabledProperty =
            BindableProperty.Create(nameof(IsAnimationEnabled), typeof(bool), typeof(PopupPage), true);

        public static readonly BindableProperty HasSystemPaddingProperty =
            BindableProperty.Create(nameof(HasSystemPadding), typeof(bool), typeof(PopupPage), true);

        public static readonly BindableProperty AnimationProperty =
            BindableProperty.Create(nameof(Animation), typeof(IPopupAnimation), typeof(PopupPage));

        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        public static readonly BindableProperty BackgroundInputTransparentProperty =
            BindableProperty.Create(nameof(BackgroundInputTransparent), typeof(bool), typeof(PopupPage), false);

        /// <summary>Back is not handled by the popup itself: the popup stack closes it.</summary>
        protected override bool OnBackButtonPressed() => false;

        public bool IsAnimationEnabled
        {
            get => (bool)GetValue(IsAnimationEnabledProperty);
            set => SetValue(IsAnimationEnabledProperty, value);
        }

        public bool HasSystemPadding
        {
            get => (bool)GetValue(HasSystemPaddingProperty);
            set => SetValue(HasSystemPaddingProperty, value);
        }

        public IPopupAnimation Animation
        {
            get => (IPopupAnimation)GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        public bool BackgroundInputTransparent
        {
            get => (bool)GetValue(BackgroundInputTransparentProperty);
            set => SetValue(BackgroundInputTransparentProperty, value);
        }

        /// <summary>
        /// What a tap outside the popup content does (the package's renderer calls it): the page
        /// is removed from the popup stack when OnBackgroundClicked answers true.
        /// </summary>
        public async Task SendBackgroundClick()
        {
            BackgroundClicked?.Invoke(this, EventArgs.Empty);
            if (BackgroundClickedCommand?.CanExecute(BackgroundClickedCommandParameter) == true)
                BackgroundClickedCommand.Execute(BackgroundClickedCommandParameter);
            // The command may have closed the page already (a bubble's close does).
            if (OnBackgroundClicked() && System.Linq.Enumerable.Contains(PopupNavigation.Instance.PopupStack, this))
                await PopupNavigation.Instance.RemovePageAsync(this);
        }

        public static readonly BindableProperty BackgroundClickedCommandProperty =
            BindableProperty.Create(nameof(BackgroundClickedCommand), typeof(System.Windows.Input.ICommand), typeof(PopupPage));

        public static readonly BindableProperty BackgroundClickedCommandParameterProperty =
            BindableProperty.Create(nameof(BackgroundClickedCommandParameter), typeof(object), typeof(PopupPage));

        /// <summary>Runs on each tap outside the popup content, before the page is closed (if it closes).</summary>
        public System.Windows.Input.ICommand BackgroundClickedCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(BackgroundClickedCommandProperty);
            set => SetValue(BackgroundClickedCommandProperty, value);
        }

        public object BackgroundClickedCommandParameter
        {
            get => GetValue(BackgroundClickedCommandParameterProperty);
            set => SetValue(BackgroundClickedCommandParameterProperty, value);
        }

        public event EventHandler BackgroundClicked;

        protected virtual bool OnBackgroundClicked()
        {
            return CloseWhenBackgroundIsClicked;
        }

        internal async Task AppearingAnimation(bool animate)
        {
            OnAppearingAnimationBegin();
            await OnAppearingAnimationBeginAsync();
            if (animate)
                await Animation.Appearing(Content, this);
            OnAppearingAnimationEnd();
            await OnAppearingAnimationEndAsync();
        }

        internal async Task DisappearingAnimation(bool animate)
        {
            OnDisappearingAnimationBegin();
            await OnDisappearingAnimationBeginAsync();
            if (animate)
                await Animation.Disappearing(Content, this);
            OnDisappearingAnimationEnd();
            await OnDisappearingAnimationEndAsync();
        }

        protected virtual void OnAppearingAnimationBegin()
        {
        }

        protected virtual void OnAppearingAnimationEnd()
        {
        }

        protected virtual void OnDisappearingAnimationBegin()
        {
        }

        protected virtual void OnDisappearingAnimationEnd()
        {
        }

        protected virtual Task OnAppearingAnimationBeginAsync()
        {
            return Task.CompletedTask;
        }

        protected virtual Task OnAppearingAnimationEndAsync()
        {
            return Task.CompletedTask;
        }

        protected virtual Task OnDisappearingAnimationBeginAsync()
        {
            return Task.CompletedTask;
        }

        protected virtual Task OnDisappearingAnimationEndAsync()
        {
            return Task.CompletedTask;
        }
    }
}
