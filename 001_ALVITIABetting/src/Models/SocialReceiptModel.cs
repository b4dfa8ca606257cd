/*
 * Collects the bets placed for a social receipt: the receipt ids are captured from the bets at
 * construction, and serialized bet objects can be attached per receipt id afterwards.
 */
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Betting.Models
{
	public class SocialReceiptModel
	{
		public List<string> ReceiptIds { get; }
		public List<PlacedBetModel> PlacedBets { get; set; }
		public Dictionary<string, string> PlacedBetObjects { get; }

		public SocialReceiptModel(List<PlacedBetModel> placedBets)
		{
			// ReceiptIds is taken once here, so clearing or replacing PlacedBets later leaves the
			// ids in place.
			ReceiptIds = placedBets.Select(bet => bet.BetId).ToList();
			PlacedBetObjects = new Dictionary<string, string>();
			PlacedBets = placedBets;
		}


		public SocialReceiptModel(PlacedBetModel placedBet)
		{
			PlacedBetObjects = new Dictionary<string, string>();
			ReceiptIds = new List<string>();
			ReceiptIds.Add(placedBet.BetId);
			PlacedBets = new List<PlacedBetModel>();
			PlacedBets.Add(placedBet);
		}

		public void ClearPlacedBets()
		{
			PlacedBets = new List<PlacedBetModel>();
		}

		public void AddPlacedBetObject(string receiptId, string betObject)
		{
			// Indexer assignment lets a repeated receipt id overwrite its earlier object instead
			// of throwing as Add would.
			PlacedBetObjects[receiptId] = betObject;
		}
	}
}
