/*
 * Groups the inputs for one round-robin choice on the slip: parlay size, total picks, the
 * wager-side Bet and a payout function supplied by the caller.
 */
using System;
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.Models
{
	public class SlipRoundRobinModel
	{
		public SlipRoundRobinModel(int parlaySize, int numTotalPicks, Bet enterpriseBet, Func<decimal, decimal, decimal> calculateToPayAmount)
		{
			ParlaySize = parlaySize;
			NumTotalPicks = numTotalPicks;
			// NumBets is read from the Bet once here rather than on each access.
			NumBets = enterpriseBet.NumberOfBets;
			EnterpriseBet = enterpriseBet;
			CalculateToPayAmount = calculateToPayAmount;
		}

		/// <summary>
		/// This takes two decimal amounts and returns the to-pay amount; the meaning of each
		/// argument is set by whoever supplies the function.
		/// </summary>
		public Func<decimal, decimal, decimal> CalculateToPayAmount { get; }
		public Bet EnterpriseBet { get; }

		public string EnterpriseBetType => EnterpriseBet?.Type;

		public int ParlaySize { get; }

		public int NumTotalPicks { get; }

		public int NumBets { get; }
	}
}
