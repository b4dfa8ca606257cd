/*
 * Error details from the API as a code string and a developer message; PlaceBetResponse carries
 * one under "errorStatus".
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class ErrorStatus
  {
    [DataMember(Name = "code")]
    public string Code { get; set; }
    [DataMember(Name = "developerMessage")]
    public string DeveloperMessage { get; set; }
  }
}
