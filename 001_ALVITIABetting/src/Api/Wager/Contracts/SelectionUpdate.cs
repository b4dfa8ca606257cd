/*
 * Reports one selection's odds change, pairing the odds that were received with the new ones. True
 * odds are nullable decimals and display odds are strings.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
  [DataContract]
  public class SelectionUpdate
  {
    [DataMember(Name="id")]
    public string Id{
      get; set;
    }
    [DataMember(Name="receivedTrueOdds")]
    public decimal? ReceivedTrueOdds{
      get; set;
    }
    [DataMember(Name="newTrueOdds")]
    public decimal? NewTrueOdds{
      get; set;
    }
    [DataMember(Name="receivedDisplayOdds")]
    public string ReceivedDisplayOdds{
      get; set;
    }
    [DataMember(Name="newDisplayOdds")]
    public string NewDisplayOdds{
      get; set;
    }
  }
}
