/*
 * Holds the title, detail text and confirm command that an error dialog binds to. The constructor
 * sets all three through their properties, so each one raises a change notification.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
	public class ErrorMessageDialogViewModel : BaseViewModel
	{
		private Command _confirmCommand;
		private bool _isPageOpen;
		private bool _isPageVisible;
		private string _errorTitle;
		private string _errorMessageDetail;
		
		public string ButtonText { get; }

		/// <summary>
		/// What confirming does is decided entirely by the command the caller passes in.
		/// </summary>
		public Command ConfirmCommand
		{
			get => _confirmCommand;
			set => SetProperty(ref _confirmCommand, value);
		}

		public bool IsPageVisible
		{
			get => _isPageVisible;
			set => SetProperty(ref _isPageVisible, value);
		}

		public string ErrorTitle
		{
			get => _errorTitle;
			set => SetProperty(ref _errorTitle, value);
		}
		
		public string ErrorMessageDetail
		{
			get => _errorMessageDetail;
			set => SetProperty(ref _errorMessageDetail, value);
		}

		public ErrorMessageDialogViewModel(string errorTitle, string errorMessageDetail, Command confirmCommand)
		{
			ErrorTitle = errorTitle;
			ErrorMessageDetail = errorMessageDetail;
			ConfirmCommand = confirmCommand;
			
		}
	}
}
