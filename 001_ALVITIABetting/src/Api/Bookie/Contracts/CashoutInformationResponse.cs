/*
 * Response wrapper holding a list of CashOutInformation entries, defined in the Wager contracts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.Api.Bookie.Contracts
{
  [DataContract]
  public class CashoutInformationResponse
  {
    /// <summary>
    /// The JSON key spells "cashout" in lower case, while the property uses "CashOut".
    /// </summary>
    [DataMember(Name = "cashoutInformations")]
    public List<CashOutInformation> CashOutInformations { get; set; }
  }
}
