/*
 * Data contract for a free-credit amount and its expiration; Amount is a public field, which
 * DataMember serializes the same way as a property.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class FreeCreditBalance
    {
        [DataMember(Name = "Amount")]
        public decimal Amount;

        [DataMember(Name = "ExpirationDate")]
        public DateTimeOffset ExpirationDate { get; set; }
    }
}
