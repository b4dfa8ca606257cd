/*
 * Switches a bet keyboard area between a standard keyboard and a quick-bet (one pick) layout,
 * animating opacity on three parts: QuickBetTop, QuickBetBottom and Standard. The container
 * follows the view model in its binding context by subscribing to its PropertyChanged event, and
 * re-subscribes when the context changes. Changes to IsVisible, or to IsInOnePickMode while
 * visible, start 250 ms fades on the main thread. The shouldFullyCollapse flag decides whether the
 * quick-bet top bar also fades out when the keyboard is hidden.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.ViewExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
    public partial class KeyboardContainer : Grid
    {
        private KeyboardContainerViewModel _viewModel = null;
        /// <summary>
        /// Read on every hide; true makes the quick-bet top bar fade out too, false keeps it while
        /// in one-pick mode.
        /// </summary>
        private bool _shouldFullyCollapse = false;

        public KeyboardContainer(bool shouldFullyCollapse)
        {
            InitializeComponent();
            _shouldFullyCollapse = shouldFullyCollapse;

            //Due to hacky way built into KeyboardLayoutController, we need to explicitly hide the content instead of using IsVisible (or else it causes the popup to animate opening)
            if (shouldFullyCollapse)
            {
                // Zero opacity keeps both quick-bet parts in layout but unseen, so later fades can
                // bring them in.
                QuickBetTop.Opacity = QuickBetBottom.Opacity = 0;
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is KeyboardContainerViewModel viewModel)
            {
                if (_viewModel != null)
                {
                    // The old view model is detached first, so a replaced context no longer drives
                    // this view.
                    _viewModel.PropertyChanged -= ViewModel_PropertyChanged;
                }

                viewModel.PropertyChanged += ViewModel_PropertyChanged;
                _viewModel = viewModel;

                // One-pick mode is applied at once without animation, so a newly bound context
                // shows the right layout straight away.
                if (viewModel.IsInOnePickMode)
                {
                    QuickBetBottom.Opacity = 1;
                    QuickBetTop.Opacity = 1;
                    Standard.Opacity = 0;
                }
            } 
            else if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= ViewModel_PropertyChanged;
            }
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is KeyboardContainerViewModel viewModel)
            {
                // An IsInOnePickMode change while hidden is ignored; the mode is read again on the
                // next IsVisible change.
                if ((e.PropertyName == nameof(KeyboardContainerViewModel.IsVisible)) || (viewModel.IsVisible && e.PropertyName == nameof(KeyboardContainerViewModel.IsInOnePickMode)))
                {
                    // Runs on the main thread because fades and visibility changes touch views,
                    // and PropertyChanged may be raised from any thread.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (viewModel.IsVisible)
                        {
                            IsVisible = true;

                            if (viewModel.IsInOnePickMode)
                            {
                                var quickbetOpacity = QuickBetBottom.FadeTo(1, 250, Easing.CubicInOut);
                                var topBarOpacity = QuickBetTop.FadeTo(1, 250, Easing.CubicInOut);
                                var standardOpacity = Standard.FadeTo(0, 250, Easing.CubicInOut);
                                // The three fades run in parallel, and Standard is hidden only
                                // once all have finished, so its fade-out stays visible.
                                await Task.WhenAll(quickbetOpacity, topBarOpacity, standardOpacity);
                                Standard.IsVisible = false;
                            }
                            else
                            {
                                // Standard is made visible before its fade, since a view left
                                // hidden by one-pick mode would not show the fade.
                                Standard.IsVisible = true;

                                Action quickbetOpacity = () =>
                                {
                                    QuickBetTop.FadeTo(1, 250, Easing.CubicInOut);
                                };

                                Action standardOpacity = () =>
                                {
                                    Standard.FadeTo(1, 250, Easing.CubicInOut);
                                };

                                // Both fades start without waiting; QuickBetBottom is left at its
                                // current opacity in this branch.
                                quickbetOpacity();
                                standardOpacity();
                            }
                        }
                        else
                        {
                            // Example: with shouldFullyCollapse false and one-pick mode on, the
                            // top bar keeps its opacity while Standard and QuickBetBottom fade to
                            // 0.
                            var topBarOpacity = _shouldFullyCollapse || !viewModel.IsInOnePickMode ? QuickBetTop.FadeTo(0, 250, Easing.CubicInOut) : Task.CompletedTask;
                            var standardOpacity = Standard.FadeTo(0, 250, Easing.CubicInOut);
                            var quickbetOpacity = QuickBetBottom.FadeTo(0, 250, Easing.CubicInOut);
                            // The grid's own IsVisible is left true here; hiding is done only
                            // through opacity.
                            await Task.WhenAll(topBarOpacity, standardOpacity, quickbetOpacity);
                        }
                    });
                }
            }
        }
    }
}
