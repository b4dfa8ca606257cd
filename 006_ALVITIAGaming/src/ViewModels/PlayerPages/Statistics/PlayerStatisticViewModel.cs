/*
 * Wraps a scout statistic as a list row of fixed height 55, copying its name, id, abbreviation and
 * value.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.Scout.Contracts.Statistics;

namespace ALVITIA.Gaming.ViewModels.PlayerPages.Statistics
{
	public class PlayerStatisticViewModel : ALVITIA.Native.Api.Scout.Contracts.Statistics.Statistic, IListMember
	{
		public string SearchableString { get; set; } = "";

		/// <summary>
		/// The four values are copied once here, so assigning new values on the source statistic
		/// afterward does not change this row.
		/// </summary>
		public PlayerStatisticViewModel(Statistic statistic)
		{
			Name = statistic.Name;
			StatisticId = statistic.StatisticId;
			Abbreviation = statistic.Abbreviation;
			Value = statistic.Value;
		}

		#region IListMember

		public double ListMemberHeight => 55;
		public bool IsAddedViaUpdate { get; set; }

		#endregion

		public void Dispose()
		{
		}
	}
}
