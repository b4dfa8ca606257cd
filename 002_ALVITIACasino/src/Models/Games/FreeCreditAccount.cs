/*
 * Immutable free-credit account snapshot, built from raw values or from the Wiseau query contract
 * of the same name; both constructors copy balance, expiration and public account id.
 */
using System;

namespace ALVITIA.Casino.Models.Games
{
    public class FreeCreditAccount
    {
        public FreeCreditAccount(decimal balance, DateTimeOffset expiration, Guid publicAccountId)
        {
            // An empty Guid counts as a missing id and is reported as ArgumentNullException;
            // balance and expiration are not checked.
            if (publicAccountId == Guid.Empty)
                throw new ArgumentNullException(nameof(publicAccountId));

            Balance = balance;
            Expiration = expiration;
            PublicAccountId = publicAccountId;
        }

        public FreeCreditAccount(Api.Clients.Wiseau.Contracts.Queries.FreeCreditAccount freeCreditAccount)
        {
            // The same empty-id rule applies, but the exception names the whole contract
            // parameter.
            if (freeCreditAccount.PublicAccountId == Guid.Empty)
                throw new ArgumentNullException(nameof(freeCreditAccount));

            Balance = freeCreditAccount.Balance;
            Expiration = freeCreditAccount.Expiration;
            PublicAccountId = freeCreditAccount.PublicAccountId;
        }

        public decimal Balance { get; }
        public DateTimeOffset Expiration { get; }
        public Guid PublicAccountId { get; }
    }
}
