/*
 * Code-behind for a compiled-XAML content view; a private helper gives its disabled button a
 * numbered automation ID.
 */
using System.Runtime.CompilerServices;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class OneColumnButtonView : ContentView
	{
		/// <summary>
		/// This counter is static, so one count runs across all instances: the first call gets
		/// suffix 0, the next gets 1.
		/// </summary>
		private static int _automationIdCount = 0;

		public OneColumnButtonView ()
		{
			InitializeComponent ();
		}

		/// <summary>
		/// Use to set the automation IDs for testing.
		/// </summary>
		private void SetAutomationIdsForTesting ()
		{
			this.DisabledButton.AutomationId = $"button-entry_group_view-disabled_button-{_automationIdCount}";
			_automationIdCount++;
		}
	}
}
