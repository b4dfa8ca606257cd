/*
 * An internal class with a single named member. Unlike the other models here, it has no
 * DataContract attribute.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  internal class ModelExample
  {
    [DataMember(Name = "modelName")]
    public string ModelName { get; set; }
  }
}
