/*
 * A teaser choice made of an int id and a name.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class TeaserOption
  {
    /// <summary>
    /// Dropped when 0, so an option with id 0 is sent without the key and reads back as 0.
    /// </summary>
    [DataMember(Name = "teaserOptionId", EmitDefaultValue = false)]
    public int TeaserOptionId { get; set; }
    [DataMember(Name = "name", EmitDefaultValue = false)]
    public string Name { get; set; }
  }
}
