/*
 * Popup page that forwards its confirm and cancel clicks to the matching commands of the view
 * model set as its binding context.
 */
using System;
using ALVITIA.Pools.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views {
	public partial class SkipWeekDialog : PopupPage {
		private SkipWeekDialogViewModel _viewModel;
		
		public SkipWeekDialog ()
		{
			InitializeComponent();
		}

		public void ConfirmCommand (object sender, EventArgs e)
		{
			_viewModel.ConfirmCommand.Execute(null);
		}

		public void CancelCommand (object sender, EventArgs e)
		{
			_viewModel.CancelCommand.Execute(null);
		}

		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged();

			// A context of any other type yields null here, so the click handlers need a
			// SkipWeekDialogViewModel set first.
			_viewModel = BindingContext as SkipWeekDialogViewModel;
		}
    }
}
