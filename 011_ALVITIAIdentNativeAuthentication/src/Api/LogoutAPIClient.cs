/*
 * Sends the logout POST on the Api channel with an empty object as the body and swallows any
 * exception, so logging out never fails for the caller. It sets its own retry defaults and reports
 * network errors under the LogoutApiClient code. LoginApiClient creates an instance of this class
 * and forwards its Logout to it.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Ident.Native.Authentication.Api
{
	public class LogoutAPIClient : BaseApiClient
	{
		INetworkEngine _networkEngine;

		private const string logoutURL = "/users/v1/providers/mirilor/logouts";

		private enum RegistrationEndpoints
		{
			Logout,
		}


		public LogoutAPIClient(INetworkEngine network, Inf.Native.Interfaces.INavigationContext navigationContext) : base(navigationContext)
		{
			_networkEngine = network;
			DefaultRetryOptions = new RetryOptions()
			{
				RetryCount = 0,
				ExponentialRetryWait = true
			};
			NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Authentication;
			NetworkErrorApiClientCode = (int)AuthenticationApiClients.LogoutApiClient;
		}

		public async Task Logout()
		{
			try
			{
				await Post<object, object>(_networkEngine.Api, logoutURL, new object(), (int)RegistrationEndpoints.Logout, null, null, false);
			}
			catch (Exception e)
			{
				//no need for logging this, user is moving on
			}
		}
	}
}
