/*
 * A pre-pack list header row model whose only data is a transparency flag.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels.PrePack
{
	public class PrePackEmptyHeaderCellViewModel : BetComponent, IListMember
	{
		public PrePackEmptyHeaderCellViewModel(bool shouldBeTransparent = false) : base(null)
		{
			ShouldBeTransparent = shouldBeTransparent;
		}

		public bool ShouldBeTransparent { get; }

		#region IListMember

		/// <summary>
		/// This has no setter and is never assigned, so it always reads 0.
		/// </summary>
		public double ListMemberHeight { get; }
		public string SearchableString { get; set; }
		public bool IsAddedViaUpdate { get; set; }

		#endregion
	}
}
