/*
 * Abstract base for minimized-betslip view models. Its constructor subscribes to the
 * authentication module's login and logout events, so every login-state change calls the
 * subclass's SetReturnText. Subclasses also supply the handlers for changes to the selected
 * outcomes.
 */
using System.ComponentModel;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native;

namespace ALVITIA.Gaming.ViewModels
{
	public abstract partial class AbstractMinimizedBetslipViewModel : PusherViewModel, IMinimizedBetslipViewModel
	{
		public AbstractMinimizedBetslipViewModel()
		{
			NativeApp.Instance.DependencyLocator.Get<IAuthenticationModule>().LoggedIn += (_, _) =>
			{
				SetReturnText();
			};
			NativeApp.Instance.DependencyLocator.Get<IAuthenticationModule>().LoggedOut += (_, _) =>
			{
				SetReturnText();
			};
		}

		public abstract void OnSelectedOutcomesChangedAsync(object sender, PropertyChangedEventArgs e);
		
		public abstract void NewBetSlipOnSelectedOutcomesChangedAsync(object? sender, PropertyChangedEventArgs e);

		/// <summary>
		/// Runs from the login and logout handlers set up in the constructor, not during
		/// construction itself.
		/// </summary>
		public abstract void SetReturnText();
	}
}
