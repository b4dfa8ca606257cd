/*
 * Event payload types for jackpot updates: a base class carrying the jackpot ID, and four
 * subclasses adding a game GUID, a pot amount, a status with its inactive reason, or win details
 * (player, pot and amount).
 */
using System;

namespace ALVITIA.Native.Models
{
    public class FirebaseJackpotEventArgs
    {
        public string JackpotId { get; set; }
    }
    public class GameUnmatchedEventArgs : FirebaseJackpotEventArgs
    {
        public Guid GameGuid { get; set; }
    }
    public class PotAmountChangedEventArgs : FirebaseJackpotEventArgs
    {
        public string PotId { get; set; }
        /// <summary>
        /// Amounts are decimal, so money values keep exact base-10 fractions rather than binary
        /// floating-point approximations.
        /// </summary>
        public decimal Amount { get; set; }
    }
    public class JackpotStatusChangedEventArgs : FirebaseJackpotEventArgs
    {
        public string Status { get; set; }
        public string InactiveReason { get; set; }
    }
    public class JackpotWonEventArgs : FirebaseJackpotEventArgs
    {
        public Guid PlayerId { get; set; }
        public string PotId { get; set; }
        public decimal Amount { get; set; }
    }
}
