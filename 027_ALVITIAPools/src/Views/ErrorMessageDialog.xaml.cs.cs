/*
 * Popup page that passes its confirm event on to the view model it takes from its binding context.
 */
using ALVITIA.Pools.ViewModels;
using Rg.Plugins.Popup.Pages;
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    public partial class ErrorMessageDialog : PopupPage
    {
        private ErrorMessageDialogViewModel _viewModel;

        public ErrorMessageDialog()
        {
            InitializeComponent();
        }

        public void ConfirmCommand(object sender, EventArgs e)
        {
            _viewModel.ConfirmCommand.Execute(null);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other binding context type leaves this null, so ConfirmCommand needs a binding
            // context of this type.
            _viewModel = BindingContext as ErrorMessageDialogViewModel;
        }
    }
}
