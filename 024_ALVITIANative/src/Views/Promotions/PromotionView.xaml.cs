/*
 * Lays out a promotion card and adapts its buttons to the bound PromotionViewModel. When the view
 * model has no terms button, the terms button is hidden and the action and opted-in buttons are
 * stretched across both columns. The button grid is then made visible. Tapping the terms element
 * asks the view model to push its terms modal.
 */
using System;
using Xamarin.Forms;
using ALVITIA.Native.ViewModels.Promotions;

namespace ALVITIA.Native.Views.Promotions
{
    public partial class PromotionView : Grid
    {
        public static EventHandler HeightChanged;

        public PromotionView()
        {
            InitializeComponent();

            Newline.Text = Environment.NewLine + Environment.NewLine;

            //Add Gesture for terms
            ViewTerms.GestureRecognizers.Add(new TapGestureRecognizer(OpenTermsModal));
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is PromotionViewModel viewModel)
            {
                // The layout changes are posted to the main thread. Opacity is set last so the
                // buttons appear already in their final columns.
                Device.BeginInvokeOnMainThread(() =>
                {
                    //Check for if Terms info
                    if (!viewModel.HasTermsButton)
                    {
                        TermsButton.IsVisible = false;

                        //Center Action and Opted in Buttons
                        Grid.SetColumn(ActionButton, 0);
                        Grid.SetColumnSpan(ActionButton, 2);

                        Grid.SetColumn(OptedInButton, 0);
                        Grid.SetColumnSpan(OptedInButton, 2);
                    }

                    ButtonGrid.Opacity = 1;
                });
            }
        }

        /// <summary>
        /// Ignores the tap unless the BindingContext is a PromotionViewModel.
        /// </summary>
        private async void OpenTermsModal(View tappedView, object parameter)
        {
            if (BindingContext is PromotionViewModel)
                await ((PromotionViewModel)BindingContext).PushTermsModal();
        }
    }
}
