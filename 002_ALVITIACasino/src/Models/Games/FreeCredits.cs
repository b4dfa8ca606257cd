/*
 * Immutable free-credit amount with its expiration, built from raw values or copied from a Wiseau
 * FreeCreditBalance.
 */
using System;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;

namespace ALVITIA.Casino.Models.Games
{
    public class FreeCredits
    {
        public FreeCredits(decimal balance, DateTimeOffset expiration)
        {
            // The balance parameter becomes Amount; in the other constructor ExpirationDate
            // becomes Expiration.
            Amount = balance;
            Expiration = expiration;
        }

        public FreeCredits(FreeCreditBalance freeCredits)
        {
            Amount = freeCredits.Amount;
            Expiration = freeCredits.ExpirationDate;
        }

        public decimal Amount { get; }
        public DateTimeOffset Expiration { get; }
    }
}
