/*
 * Supplies fixed team-logo data for the storybook in place of a live repository. Logo lookups
 * match the team name against a hard-coded set of addresses, and every event-group query returns a
 * constant.
 */
namespace ALVITIA.Storybook
{
  using System;
  using ALVITIA.Native.Repositories;
  using ALVITIA.Native.Models;

  public class MockTeamLogosRepository: ITeamLogosRepository
  {
    /// <summary>
    /// The event group id is ignored. The name must match one of twelve cases exactly, including
    /// letter case and spacing; any other name, or a null name, falls through to return null.
    /// </summary>
    public string GetLogoUrl(string eventGroupId, string teamName)
    {
      switch (teamName)
      {
        case "MIN Vikings":
          return "https://logosarchive.com/wp-content/uploads/2021/12/Minnesota-Vikings-logo.png";

        case "PHI Eagles":
          return "https://logosarchive.com/wp-content/uploads/2021/12/Philadelphia-Eagles-logo.png";

        case "LA Rams":
          return "https://logosarchive.com/wp-content/uploads/2021/12/Los-Angeles-Rams-logo.png";

        case "CIN Bengals":
          return "https://logosarchive.com/wp-content/uploads/2021/12/Cincinnati-Bengals-logo.png";

        case "WAS Commanders":
          return "https://logosarchive.com/wp-content/uploads/2022/02/Washington-Commanders-icon.png";

        case "DAL Cowboys":
          return "https://logosarchive.com/wp-content/uploads/2021/08/Dallas-Cowboys-symbol.png";

        case "NY Giants":
          return "https://logosarchive.com/wp-content/uploads/2021/12/New-York-Giants-logo.png";

        case "NY Jets":
          return "https://logosarchive.com/wp-content/uploads/2021/12/New-York-Jets-logo.png";

        case "LV Raiders":
          return "https://logosarchive.com/wp-content/uploads/2021/08/Raiders-logo.png";

        case "NE Patriots":
          return "https://logosarchive.com/wp-content/uploads/2021/08/New-England-Patriots-symbol.png";

        case "IND Colts":
          return "https://logosarchive.com/wp-content/uploads/2021/12/Indianapolis-Colts-logo.png";

        case "ARI Cardinals":
          return "https://logosarchive.com/wp-content/uploads/2021/07/Arizona-Cardinals-symbol-icon.png";
      }
      return null;
    }


    public string GetLogoUrl(string teamName)
    {
      // Forwards an empty group id, which the two-argument overload ignores, so both overloads
      // give the same address for the same name.
      return GetLogoUrl(String.Empty, teamName);
    }


    public string GetMiddleTerm(string eventGroupId)
    {
      return "vs";
    }


    public string GetTeamLogosBaseUrl()
    {
      // Shares its root with the addresses above, but GetLogoUrl returns full literal addresses
      // rather than building them from this value.
      return "https://logosarchive.com/wp-content/uploads";
    }


    public TeamLogosEventGroup GetTeamLogosEventGroup(string eventGroupId)
    {
      // This mock holds no event-group configuration, so every id yields null.
      return null;
    }


    /// <summary>
    /// Player logos, player pages and team pages are reported as disabled for any group id, offer
    /// or offer list.
    /// </summary>
    public bool IsPlayerLogosEnabled(string eventGroupId)
    {
      return false;
    }


    public bool IsPlayerLogosEnabled(System.Collections.Generic.IEnumerable<ALVITIA.Native.Api.BetOffers.Contracts.Offer> offers)
    {
      return false;
    }


    public bool IsPlayerLogosEnabled(ALVITIA.Native.Api.BetOffers.Contracts.Offer offer)
    {
      return false;
    }


    public bool IsPlayerPagesEnabled(string eventGroupId)
    {
      return false;
    }


    public bool IsTeamPagesEnabled(string eventGroupId)
    {
      return false;
    }
  }
}
