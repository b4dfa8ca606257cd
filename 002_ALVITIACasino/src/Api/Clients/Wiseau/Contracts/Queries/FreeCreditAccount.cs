/*
 * Data contract for a free-credit account: a decimal balance, an expiration that carries its UTC
 * offset, and a public account GUID; Game holds two of these.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class FreeCreditAccount
    {
        [DataMember(Name = "Balance")]
        public decimal Balance { get; set; }

        [DataMember(Name = "Expiration")]
        public DateTimeOffset Expiration { get; set; }

        [DataMember(Name = "PublicAccountId")]
        public Guid PublicAccountId { get; set; }
    }
}
