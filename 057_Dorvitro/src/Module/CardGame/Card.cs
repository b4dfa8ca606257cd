using System;

namespace Dorvitro.Module.CardGame
{
	/// <summary>
	/// A playing card from its server id: the suit letter (c, h, s, d) then the rank (a, 2-10, j, q,
	/// k; t also means ten), e.g. "c2", "h10" or "sk". Letters may be of either case.
	/// </summary>
	public class Card
	{
		public string Id { get; private set; }
		public CardSuit Suit { get; private set; }
		public CardValue Value { get; private set; }

		public Card( string id )
		{
			if( string.IsNullOrEmpty( id ) || id.Length < 2 )
			{
				throw new ArgumentException( "Not a card id: " + id, nameof( id ) );
			}
			Id = id.ToLowerInvariant();
			Suit = ParseSuit( Id[0] );
			Value = ParseValue( Id.Substring( 1 ) );
		}

		/// <summary>The texture showing this card's face, e.g. "card_h10".</summary>
		public string AssetId => "card_" + Id;

		public override string ToString() => Id;

		private static CardSuit ParseSuit( char suit )
		{
			switch( suit )
			{
				case 'c': return CardSuit.Clubs;
				case 'h': return CardSuit.Hearts;
				case 's': return CardSuit.Spades;
				case 'd': return CardSuit.Diamonds;
				default: throw new ArgumentException( "Not a card suit: " + suit );
			}
		}

		private static CardValue ParseValue( string rank )
		{
			switch( rank )
			{
				case "a": case "1": return CardValue.Ace;
				case "t": return CardValue.Ten;
				case "j": return CardValue.Jack;
				case "q": return CardValue.Queen;
				case "k": return CardValue.King;
			}
			if( int.TryParse( rank, out int number ) && number >= 2 && number <= 10 )
			{
				return (CardValue)( number - 1 );
			}
			throw new ArgumentException( "Not a card rank: " + rank );
		}
	}
}
