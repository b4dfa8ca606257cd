using System.Collections.Generic;
using ALVITIA.Betting.Analytics;

namespace ALVITIA.Betting.Misc.BetslipAnalytics
{
  public class UserCheckReceiptEvent : BaseBetPlacementAnalyticEvent
  {
    public UserCheckReceiptEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    public override string Action => "User check receipt";
  }

  public class KeepSelectionsEvent : BaseBetPlacementAnalyticEvent
  {
    public KeepSelectionsEvent(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    public override string Action => "Keep selections";
  }

  /// <summary>
  /// The traced flow from opening the slip to the end of a placement; IsTryPlaceBet tells whether
  /// the user tried to place within it.
  /// </summary>
  public class UserBetPlacementFlow : BaseBetPlacementAnalyticEvent
  {
    public bool IsTryPlaceBet;

    public UserBetPlacementFlow(IAnalyticContext analyticContext) : base(analyticContext)
    {
    }

    public override string Action => "User bet placement flow";

    public override Dictionary<string, object> Properties => new Dictionary<string, object>() { { "isTryPlaceBet", IsTryPlaceBet } };
  }
}
