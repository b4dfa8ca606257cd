namespace ALVITIA.Pools.Models
{
    /// <summary>
    /// What the pools web view sends with its DEPOSIT callback: the amount the player lacks for the
    /// entry and the pool it is for.
    /// </summary>
    public class DepositFundsArgs
    {
        public decimal? BalanceNeeded { get; set; }

        public string PoolKey { get; set; }
    }
}
