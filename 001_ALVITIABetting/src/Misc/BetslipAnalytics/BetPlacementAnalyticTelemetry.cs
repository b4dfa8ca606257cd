/*
 * Defines bet-placement analytics events that all share the event name "BetPlacement" and differ
 * only by their Action string and optional Properties dictionary. BetPlacementTelemetryContext is
 * the IAnalyticContext handed to each event, and its event getters build a fresh event with the
 * context itself passed in. The context also carries mutable flow state (progress flags, live
 * outcome ids and a live status), and it reports that live status as a "liveStatus" property.
 * PlaceBetEvent is filled through public fields before its Properties or TraceId are read, and it
 * flattens id lists with semicolons.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.Misc.BetslipAnalytics
{
  public abstract class BaseBetPlacementAnalyticEvent : AnalyticEvent
  {
    /// <summary>
    /// Re-declared abstract so every concrete event below must supply its own Action string.
    /// </summary>
    public abstract override string Action { get; }

    public BaseBetPlacementAnalyticEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    /// <summary>
    /// Not overridden by any subclass here, so events are told apart by Action and Properties only.
    /// </summary>
    public override string Name { get { return "BetPlacement"; } }
  }

  public class AttemptedAddMoreThanMaxSelectionEvent : BaseBetPlacementAnalyticEvent
  {
    public AttemptedAddMoreThanMaxSelectionEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    public override string Action => "AttemptedAddMoreThanMaxSelectionEvent";

  }

  public class ShareBetEvent : BaseBetPlacementAnalyticEvent
  {
    private readonly string _betIds;

    public ShareBetEvent(IEnumerable<string> betIds, IAnalyticContext analyticContext) : base(analyticContext)
    {
      // A null sequence becomes an empty string; otherwise ids are comma-joined, e.g. {"a","b"}
      // gives "a,b", unlike the semicolons PlaceBetEvent uses.
      _betIds = betIds == null ? "" : string.Join(",", betIds);
    }

    public override string Action => "Share your bet";
    /// <summary>
    /// Built anew on each read, so changes a caller makes to the returned dictionary are not kept.
    /// </summary>
    public override Dictionary<string, object> Properties => new Dictionary<string, object>() { { "betId", _betIds } };
  }

  public class BetPlacementTelemetryContext : IAnalyticContext
  {
    public IAnalyticContext Parent { get; }
    /// <summary>
    /// Rebuilt on each read from the current LiveStatus, so later changes to LiveStatus are
    /// reflected.
    /// </summary>
    public Dictionary<string, object> Properties => new Dictionary<string, object>() { { "liveStatus", LiveStatusValue(LiveStatus) } };
    /// <summary>
    /// Each of these getters creates a new event bound to this context, so two reads give two
    /// distinct instances; keep the reference if one event must be reused.
    /// </summary>
    public FullBetPlacementFlowEvent FullBetPlacementFlowEvent => new FullBetPlacementFlowEvent(this);
    public AddSelectionEvent AddSelectionEvent => new AddSelectionEvent(this);
    public RemoveSelectionEvent RemoveSelectionEvent => new RemoveSelectionEvent(this);
    public AcceptNewOddsEvent AcceptNewOddsEvent => new AcceptNewOddsEvent(this);
    public RecalculateParlayEvent RecalculateParlayEvent => new RecalculateParlayEvent(this);
    public PlaceBetsEvent PlaceBetsEvent(int betsCount) => new PlaceBetsEvent(betsCount, this);
    public PlaceBetEvent PlaceBetEvent() => new PlaceBetEvent(this);
    public AcceptNewOfferEvent AcceptNewOfferEvent(bool isAccepted) => new AcceptNewOfferEvent(isAccepted, this);
    public LiveDelayEvent LiveDelayEvent => new LiveDelayEvent(this);
    public ShowReceiptEvent ShowReceiptEvent => new ShowReceiptEvent(this);
    public UserCheckReceiptEvent UserCheckReceiptEvent => new UserCheckReceiptEvent(this);
    public KeepSelectionsEvent KeepSelectionsEvent => new KeepSelectionsEvent(this);
    private UserBetPlacementFlow _userBetPlacementFlow;
    public UserBetPlacementFlow UserBetPlacementFlow
    {
      // Created on first read and cached; assigning null makes the next read create a fresh flow.
      get { return _userBetPlacementFlow ?? (_userBetPlacementFlow = new UserBetPlacementFlow(this)); }
      set { _userBetPlacementFlow = value; }
    }

    /// <summary>
    /// Plain public fields with no initializers, so the flags start false and LiveOutcomeIds starts
    /// null until assigned.
    /// </summary>
    public bool IsAlreadyWaitAcceptNewOffer;
    public bool IsFullBetPlacementInProgress;
    public HashSet<string> LiveOutcomeIds;

    /// <summary>
    /// Defaults to Combine until a caller sets Live or PreMatch.
    /// </summary>
    public LiveStatusType LiveStatus = LiveStatusType.Combine;

    public static string LiveStatusValue(LiveStatusType value)
    {
      switch (value)
      {
        case LiveStatusType.Combine: return "combine";
        case LiveStatusType.Live: return "live";
        case LiveStatusType.PreMatch: return "preMatch";
        // Reachable only for values cast from integers outside the three members, which yield an
        // empty string.
        default: return "";
      }
    }

    public enum LiveStatusType
    {
      Live,
      PreMatch,
      Combine
    }
  }

  public class FullBetPlacementFlowEvent : BaseBetPlacementAnalyticEvent
  {
    public FullBetPlacementFlowEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    public override string Action => "FullBetPlacementFlow";
  }

  public class AddSelectionEvent : BaseBetPlacementAnalyticEvent
  {
    public AddSelectionEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    public override string Action => "Add odd";
  }

  public class RemoveSelectionEvent : BaseBetPlacementAnalyticEvent
  {
    public RemoveSelectionEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    public override string Action => "Remove odd";
  }

  public class AcceptNewOddsEvent : BaseBetPlacementAnalyticEvent
  {
    public AcceptNewOddsEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    public override string Action => "Accept new odds";
  }

  public class RecalculateParlayEvent : BaseBetPlacementAnalyticEvent
  {
    public RecalculateParlayEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    public override string Action => "Recalculate parlay";
  }

  public class PlaceBetsEvent : BaseBetPlacementAnalyticEvent
  {
    private readonly int _countOfBets;

    public PlaceBetsEvent(int countOfBets, IAnalyticContext analyticContext) : base(analyticContext)
    {
      _countOfBets = countOfBets;
    }

    public override string Action => "Place bets";

    /// <summary>
    /// The count is stored as given; no range check is made, so zero or negative counts pass
    /// through.
    /// </summary>
    public override Dictionary<string, object> Properties => new Dictionary<string, object>() { { "countOfBets", _countOfBets } };
  }

  public class PlaceBetEvent : BaseBetPlacementAnalyticEvent
  {
    public string WaitingBetId;
    public string BetType;
    public string Status;
    public IEnumerable<string> MarketIds;
    public IEnumerable<string> EventIds;
    /// <summary>
    /// Unlike MarketIds and EventIds, this starts as an empty list, so it joins to "" without
    /// taking the null branch.
    /// </summary>
    public IEnumerable<string> SelectionIds = new List<string>();
    public bool IsNewOffer;
    public bool FreeBet;
    public bool BetBoost;

    public BetPlacementTelemetryContext.LiveStatusType LiveStatus = BetPlacementTelemetryContext.LiveStatusType.Combine;

    public PlaceBetEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    public override string Action => "Place bet";

    public override Dictionary<string, object> Properties
    {
      get
      {
        // Only waitingBetId is defaulted to "" when null; betType and status are stored as-is and
        // may be null values.
        var result = new Dictionary<string, object>()
        {
          { "waitingBetId", (WaitingBetId == null ? "" : WaitingBetId) },
          { "betType", BetType },
          {
            "status",
            Status
          }
        };
        // Each id list is joined with semicolons, e.g. {"m1","m2"} gives "m1;m2", and a null list
        // becomes "".
        result.Add("selectionIds", SelectionIds == null ? "" : string.Join(";", SelectionIds));
        result.Add("marketIds", MarketIds == null ? "" : string.Join(";", MarketIds));
        result.Add("eventIds", EventIds == null ? "" : string.Join(";", EventIds));
        result.Add("freeBet", FreeBet);
        result.Add("betBoost", BetBoost);
        result.Add("IsNewOffer", IsNewOffer);
        // The per-bet live status, set on this event, separate from the context's own liveStatus
        // property.
        result.Add("betLiveStatus", BetPlacementTelemetryContext.LiveStatusValue(LiveStatus));
        return result;
      }
    }

    /// <summary>
    /// Joins selection ids with no separator and appends BetType, e.g. {"s1","s2"} with "Single"
    /// gives "s1s2Single"; a null list or a null BetType adds nothing.
    /// </summary>
    public string TraceId => (SelectionIds == null ? null : string.Concat(SelectionIds)) + BetType;
  }

  public class LiveDelayEvent : BaseBetPlacementAnalyticEvent
  {
    public LiveDelayEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    public override string Action => "Live Delay";
  }

  public class AcceptNewOfferEvent : BaseBetPlacementAnalyticEvent
  {
    private readonly bool _isAccepted;

    public AcceptNewOfferEvent(bool isAccepted, IAnalyticContext analyticContext) : base(analyticContext)
    {
      _isAccepted = isAccepted;
    }

    public override string Action => "Accept new offer";

    /// <summary>
    /// The flag is reported as the string "accept" or "reject" rather than as a boolean.
    /// </summary>
    public override Dictionary<string, object> Properties =>
      new Dictionary<string, object>() { { "newOfferResult", _isAccepted ? "accept" : "reject" } };
  }

  public class ShowReceiptEvent : BaseBetPlacementAnalyticEvent
  {
    public override string Action => "Show receipt";

    public ShowReceiptEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }
  }
}
