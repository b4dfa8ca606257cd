/*
 * Popup dialog whose click handlers each forward to the matching command on the bound view model,
 * passing null as the parameter. The reference is refreshed on every binding context change.
 */
using System;

using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

using ALVITIA.Pools.ViewModels;

using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
    public partial class EntryConfirmationDialog : PopupPage
    {
        /// <summary>
        /// Assigned only in OnBindingContextChanged, so the handlers expect a context of this view
        /// model type to be bound first.
        /// </summary>
        private EntryConfirmationDialogViewModel _viewModel;

        public EntryConfirmationDialog()
        {
            InitializeComponent();
        }

        public void ConfirmCommand(object sender, EventArgs e)
        {
            _viewModel.ConfirmCommand.Execute(null);
        }

        public void ConfirmCommand2(object sender, EventArgs e)
        {
            _viewModel.ConfirmCommand2.Execute(null);
        }

        public void CancelCommand(object sender, EventArgs e)
        {
            _viewModel.CancelCommand.Execute(null);
        }

        public void DontShowCommand(object sender, EventArgs e)
        {
            _viewModel.DontShowCommand.Execute(null);
        }

        public void ShareCommand(object sender, EventArgs e)
        {
            _viewModel.ShareCommand.Execute(null);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The as cast yields null for any other context type.
            _viewModel = BindingContext as EntryConfirmationDialogViewModel;
        }
    }
}
