/*
 * Returns wallet accounts as an array, alongside a Totals dictionary with string keys and decimal
 * values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Encore.Contracts
{
    [DataContract]
    public class WalletAccountsResponse
    {
        [DataMember(Name = "accounts")]
        public WalletAccount[] Accounts { get; set; }

        [DataMember(Name = "totals")]
        public Dictionary<string, decimal> Totals { get; set; }
    }
}
