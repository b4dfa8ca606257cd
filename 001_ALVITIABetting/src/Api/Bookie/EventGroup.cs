/*
 * A named event group with an int id, used in Reward.EventGroups.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class EventGroup
  {
    [DataMember(Name = "id")]
    public int Id { get; set; }
    [DataMember(Name = "name")]
    public string Name { get; set; }
  }
}
