/*
 * Shows a picker in a popup page and closes the popup through the gaming navigation context when
 * the picker loses focus; the focus handler is attached on appearing and detached on disappearing.
 */
using System;
using ALVITIA.Native.Interfaces;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
	public partial class PickerPopupPage : PopupPage, IDisposable
	{
		public PickerPopupPage()
		{
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			picker.Unfocused += Picker_Unfocused;
		}

		public void Dispose()
		{
			BindingContext = null;
			Content = null;
			Parent = null;
			this.picker = null;
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			picker.Unfocused -= Picker_Unfocused;
		}

		public Picker GetPicker()
		{
			return picker;
		}

		private void Picker_Unfocused(object sender, FocusEventArgs e)
		{
			// Losing focus on the picker removes this popup from the navigation context.
			App.DependencyLocator.Get<IGamingNavigationContext>().RemovePopupPage(this, true);
		}
	}
}
