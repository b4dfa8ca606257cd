/*
 * A Xamarin.Forms StackLayout whose constructor loads its XAML-defined children, plus a helper
 * that gives its label a numbered automation ID.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	public partial class SurvivorGroupingNameView : StackLayout
	{
		public SurvivorGroupingNameView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Static, so one counter is shared by all instances; each helper call uses the current
		/// number, starting at 1, then increments it.
		/// </summary>
		static int _automationIdCount = 1;
		private void SetAutomationIdsForTesting()
		{
			GroupingNameLabel.AutomationId = String.Format( "label-survivor_grouping_name_view-grouping_name_label-{0}", _automationIdCount );
			_automationIdCount++;
		}
	}
}
