/*
 * Redeclares the native contracts Offer in the betting namespace as a data-contract type, adding
 * nothing.
 */
using System.Runtime.Serialization;
using ALVITIA.Native.Api.BetOffers.Contracts;

namespace ALVITIA.Betting.Api.BetOffers
{
    [DataContract]
    public class Offer : ALVITIA.Native.Api.BetOffers.Contracts.Offer
    {
        public Offer() : base()
        {
            
        }
    }
}
