/*
 * Describes one pre-pack parlay cell in a bet list: its slips, its identifier and an odds-change
 * button model, in a row of fixed height 80.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Models.Interfaces;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels.PrePack
{
	public class PrePackCellViewModel : BetComponent, IListMember
	{
		/// <summary>
		/// OddsChange and SearchableString are not set here, so callers that need them must assign
		/// them after construction.
		/// </summary>
		public PrePackCellViewModel(IReadOnlyList<IParlayPrePack> slips, string prePackId) : base(null)
		{
			Slips = slips;
			PrePackId = prePackId;
		}

		public IReadOnlyList<IParlayPrePack> Slips { get; set; }
		public IBetButtonViewModel OddsChange { get; set; }
		public string PrePackId { get; set; }

		#region IListMember

		public double ListMemberHeight => 80;
		public string SearchableString { get; set; }
		public bool IsAddedViaUpdate { get; set; }

		#endregion
	}
}
