/*
 * A web view that watches the embedded visualization's script and reports success or failure
 * through two handlers. Its script can call notifyEventVizRendered or notifyEventVizError. After
 * each navigation it waits one second, then runs window.checkEventVizState.
 */
#region

using System;
using System.Threading.Tasks;
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Forms;

#endregion

namespace ALVITIA.Gaming.Views
{
	#region Types / Interfaces / Delegates / Enums

	public class SportsRadarWebView : BaseWebView
	{
		#region Constructors

		public SportsRadarWebView(IConfigureBaseWebView configureBaseWebView) : base(configureBaseWebView, false)
		{
			RegisterLegacyNativeWindowFunctionCallback("notifyEventVizRendered", LoadedSuccessfully);
			RegisterLegacyNativeWindowFunctionCallback("notifyEventVizError", ErrorLoading);
			Navigated += Handle_OnContentLoaded;
		}

		#endregion

		#region Events

		/// <summary>
		/// Public delegate fields rather than events, so any holder can replace or invoke them.
		/// </summary>
		public EventHandler VisualizationLoaded;

		public EventHandler ErrorLoadingVisualization;

		#endregion

		#region Functions

		private void Handle_OnContentLoaded(object sender, EventArgs e)
		{
			CheckIfLoaded();
		}

		/// <summary>
		/// async void: exceptions from the delay or Eval are not seen by the caller.
		/// </summary>
		private async void CheckIfLoaded()
		{
			await Task.Delay(1000);
			Eval($"window.checkEventVizState();");
		}

		private void LoadedSuccessfully()
		{
			VisualizationLoaded?.Invoke(this, EventArgs.Empty);
		}

		private void ErrorLoading()
		{
			ErrorLoadingVisualization?.Invoke(this, EventArgs.Empty);
		}

		#endregion
	}

	#endregion
}
