/*
 * Wraps one selection of a bet for display and keeps an observable leg-tracking model beside it.
 * The constructor copies the display fields and tries to build the tracker from the selection's
 * starting points total. UpdateIsLive and UpdateLegTracking then change the tracker as live state
 * and points arrive. A tracker exists only while leg tracking is enabled, the selection is live
 * and its status is open.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.MyBetsV2.Services;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby
{
	public class ShelbyNestedSelectionModel : INestedSelectionModel
	{
		private readonly Selection _selection;
		private readonly IMyBetsService _myBetsService;
		/// <summary>
		/// Only true counts as live; null and false are treated alike.
		/// </summary>
		private bool? _isLive;

		private readonly State<ILegTrackingModel> _legTrackingModel = new State<ILegTrackingModel>();

		public ShelbyNestedSelectionModel(Selection selection, IMyBetsService myBetsService, bool? isLive)
		{
			_selection = selection;
			_myBetsService = myBetsService;
			_isLive = isLive;

			SettlementStatus = selection.SettlementStatus;
			Name = selection.SelectionDisplayName;
			MarketName = selection.MarketDisplayName;
			GameScore = selection.GameScore;
			MarketBlurb = selection.MarketBlurb?.Text;
			MarketId = selection.MarketId;

			CreateOrUpdateLegTrackingModel(selection.PointsMetaData?.CurrentTotalPoints);
		}

		public BetStatus SettlementStatus { get; }

		public string Name { get; }

		public string MarketName { get; }

		public string GameScore { get; }

		public string MarketBlurb { get; }

		public string MarketId { get; }

		public IObservable<ILegTrackingModel> LegTrackingModel => _legTrackingModel;

		/// <summary>
		/// Going live does not create a tracker by itself; one appears on the next
		/// UpdateLegTracking call that meets the conditions.
		/// </summary>
		public void UpdateIsLive(bool? isLive)
		{
			_isLive = isLive;
			if (_isLive != true)
			{
				_legTrackingModel.Value = null;
			}
		}

		public void UpdateLegTracking(double? currentTotalPoints) => CreateOrUpdateLegTrackingModel(currentTotalPoints);

		private void CreateOrUpdateLegTrackingModel(double? currentTotalPoints)
		{
			if (_myBetsService.IsLegTrackingEnabled
				&& _isLive == true
				&& SettlementStatus.IsOpen())
			{
				// Tracking needs exactly one of the over or under targets; with both or neither
				// set nothing happens and any existing tracker is left as it is.
				if (_selection.PointsMetaData != null
					&& currentTotalPoints != null
					&& ((_selection.PointsMetaData.TargetOverPoints != null && _selection.PointsMetaData.TargetUnderPoints == null)
						|| (_selection.PointsMetaData.TargetOverPoints == null && _selection.PointsMetaData.TargetUnderPoints != null)))
				{
					// Created once and reused, so later calls only push new points into the same
					// tracker.
					_legTrackingModel.Value ??= new ShelbyLegTrackingModel(
						_selection.PointsMetaData,
						SettlementStatus,
						_selection.EventId,
						_selection.MarketId);

					_legTrackingModel.Value.Update(currentTotalPoints.GetValueOrDefault(), SettlementStatus);
				}
			}
		}
	}
}
