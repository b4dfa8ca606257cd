/*
 * Groups already built pre-pack cell models into one list row of height 42, together with a
 * command the caller supplies for MoreQuickSGP.
 */
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels.PrePack
{
	public class PrePackExtendedVersionCellViewModel : BetComponent, IListMember
	{
		public PrePackExtendedVersionCellViewModel(
			IReadOnlyList<PrePackCellViewModel> prePackSharedViewModels,
			ICommand moreQuickSGPCommand) : base(null)
		{
			// Both arguments are stored as given, without null checks, and the list is kept by
			// reference rather than copied.
			PrePackSharedViewModels = prePackSharedViewModels;
			MoreQuickSGPCommand = moreQuickSGPCommand;
		}

		#region Properties

		public IReadOnlyList<PrePackCellViewModel> PrePackSharedViewModels { get; }
		public ICommand MoreQuickSGPCommand { get; }

		#endregion

		#region IListMember

		public double ListMemberHeight => 42;
		public string SearchableString { get; set; }
		public bool IsAddedViaUpdate { get; set; }

		#endregion
	}
}
