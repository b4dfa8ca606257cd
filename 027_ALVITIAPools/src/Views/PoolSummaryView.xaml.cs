using System.Runtime.CompilerServices;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	public partial class PoolSummaryView : TapGrid
	{
		/// <summary>
		/// Static, so one counter is shared by every instance; starts at one.
		/// </summary>
		private static int _automationIdCount = 1;

		public PoolSummaryView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A live or finished pool's cell is handed its entries' page as ViewEntries (its
		/// PoolCellTapped runs nothing); other cells run their PoolCellTapped.
		/// </summary>
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			var cell = BindingContext as PoolSummaryCellViewModel;
			TapCommand = cell?.ViewEntries ?? cell?.PoolCellTapped;
		}
	}
}
