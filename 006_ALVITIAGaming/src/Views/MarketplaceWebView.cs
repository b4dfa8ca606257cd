/*
 * Web view that links page buttons to native flows. It registers window-function callbacks for
 * login and deposit. It reloads the page on login, on logout, and after the deposit flow ends.
 * Dispose detaches the authentication handlers added in the constructor.
 */
using System;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.WebViewIntegration;
using Device = Xamarin.Forms.Device;
using WebView = Xamarin.Forms.WebView;

namespace ALVITIA.Gaming.Views
{
	public class MarketplaceWebView : BaseWebView, IDisposable
	{
		private IAuthenticationModule _authenticationModule;
		
		public MarketplaceWebView(IConfigureBaseWebView configuration, IAuthenticationModule authenticationModule) : base(configuration, true, false)
		{
			_authenticationModule = authenticationModule;
			RegisterCallbacks();
			_authenticationModule.LoggedIn += MarketplaceWebViewPage_LoggedIn;
			_authenticationModule.LoggedOut += MarketplaceWebViewPage_LoggedOut;
		}

		private void RegisterCallbacks()
		{
			// Each name is what the page script calls to reach the matching handler below.
			RegisterLegacyNativeWindowFunctionCallback("_nativeFlow_loginClicked", LoginClicked);
			RegisterLegacyNativeWindowFunctionCallback("_nativeFlow_depositClicked", DepositClicked);
		}
		
		private void LoginClicked()
		{
			try
			{
				// Any exception from the login attempt is caught and ignored, so a failed call
				// leaves the page as it was.
				App.DependencyLocator.Get<IUserSessionModule>().AttemptLogin((Xamarin.Forms.Application.Current as App)!, "MarketplaceWebViewPage");
			}
			catch
			{
			}
		}

		private void DepositClicked()
		{
			// The deposit flow starts on the main thread. Reload runs only after GoToDeposit's
			// task completes, so the page refreshes once the user comes back from depositing.
			Device.BeginInvokeOnMainThread(async () =>
			{
				await App.DependencyLocator.Get<ALVITIA.Native.Interfaces.ISecureDepositHelper>().GoToDeposit();
				this.Reload();
			});
		}

		private void MarketplaceWebViewPage_LoggedIn(object sender, EventArgs e)
		{
			this.Reload();
		}

		private void MarketplaceWebViewPage_LoggedOut(object sender, EventArgs e)
		{
			this.Reload();
		}

		public void Dispose()
		{
			_authenticationModule.LoggedIn -= MarketplaceWebViewPage_LoggedIn;
			_authenticationModule.LoggedOut -= MarketplaceWebViewPage_LoggedOut;
		}
	}
}
