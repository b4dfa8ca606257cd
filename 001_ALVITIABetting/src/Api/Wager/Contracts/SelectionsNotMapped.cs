/*
 * Names a selection by id that could not be mapped, together with its removal reason code.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
  [DataContract]
  public class SelectionsNotMapped
  {
    [DataMember(Name="id")]
    public string Id{
      get; set;
    }
    [DataMember(Name="removalReasonCode")]
    public string RemovalReasonCode{
      get; set;
    } 
  }
}
