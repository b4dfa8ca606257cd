/*
 * Opening state of a live table: whether it is open, its seats, player count, bet-behind flag and
 * operating hours. It can be built straight from the Wiseau API contract or from individual
 * values. Opening and closing times are stored as short culture-formatted times of day, and a
 * value that cannot be parsed is dropped.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;

namespace ALVITIA.Casino.Models.Games
{
    public class GameState
    {

        #region Constructors ********************************************

        /// <summary>
        /// Copies all eight values of the API contract into the constructor below; a null gameState
        /// throws.
        /// </summary>
        public GameState(Api.Clients.Wiseau.Contracts.Queries.GameState gameState) :
            this(gameState.IsOpen, gameState.SeatsTaken, gameState.OpensAt,
                gameState.ClosesAt, gameState.OperatingHoursType, gameState.BetBehind, gameState.MaxSeats, gameState.NumPlayers)
        { }


        /// <summary>
        /// Times that fail to parse are left as null; maxSeats and numPlayers are optional and stay
        /// null when not given.
        /// </summary>
        public GameState(bool isOpen, IList<int> seatsTaken, string opensAt, string closesAt, string operatingHoursType, bool betBehind,
            int? maxSeats = null, int? numPlayers = null)
        {
            if (!DateTimeOffset.TryParse(opensAt, out var temp))
            {
                OpensAt = null;
            }
            else
            {
                OpensAt = opensAt;
            }

            if (!DateTimeOffset.TryParse(closesAt, out temp))
            {
                ClosesAt = null;
            }
            else
            {
                ClosesAt = closesAt;
            }

            IsOpen = isOpen;
            SeatsTaken = seatsTaken;
            MaxSeats = maxSeats;
            NumPlayers = numPlayers;
            BetBehind = betBehind;
            OperatingHoursType = operatingHoursType;
        }

        #endregion Constructors *****************************************

        #region Public Fields and Properties ****************************

        private string _opensAt;

        private string _closesAt;

        public bool IsOpen { get; set; }

        public IList<int> SeatsTaken { get; set; }

        public int? MaxSeats { get; set; }

        public int? NumPlayers { get; set; }

        public string OperatingHoursType { get; set; }

        public bool BetBehind { get; set; }
        
        public string OpensAt
        {
            get => _opensAt; 
            set
            {
                // A null or unparseable value is ignored and the previous value kept. Example:
                // "18:30:00+02:00" keeps the local clock time 18:30 and drops the offset, then
                // formats it as "18:30" or "6:30 PM" depending on the current culture.
                if (value != null && DateTimeOffset.TryParse(value, out DateTimeOffset opensAt))
                {
                    // Stores the short form of the source time of day in the current culture.
                    _opensAt = opensAt.DateTime.ToShortTimeString();
                }
            }
        }

        public string ClosesAt
        {
            get => _closesAt;
            set  
            {
                // Same rule as OpensAt: only parseable text replaces the stored short time.
                if (value != null && DateTimeOffset.TryParse(value, out DateTimeOffset closesAt))
                {
                    _closesAt = closesAt.DateTime.ToShortTimeString();
                }
            }
        }
        

        #endregion

        #region Public Methods ******************************************

        /// <summary>
        /// Lifted nullable comparisons: a null MaxSeats or NumPlayers gives false. Example:
        /// MaxSeats 7 with NumPlayers 7 is full; MaxSeats 0 is never full.
        /// </summary>
        public bool IsFull()
        {
            return MaxSeats > 0 && MaxSeats == NumPlayers;
        }

        #endregion
    }
}
