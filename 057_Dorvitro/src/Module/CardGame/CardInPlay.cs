using Dorvitro.Games.SDK.Scene;
using Microsoft.Xna.Framework;

namespace Dorvitro.Module.CardGame
{
	/// <summary>
	/// A card on the table: a world object showing the card's face, or its back while face down.
	/// It is visible from creation.
	/// </summary>
	public class CardInPlay : WorldObject
	{
		public const string CardBackAssetId = "card_back";

		private Card m_Type;
		private bool m_FaceUp = true;

		public Card Type
		{
			get { return m_Type; }
			set
			{
				m_Type = value;
				RefreshTexture();
			}
		}

		public bool FaceUp
		{
			get { return m_FaceUp; }
			set
			{
				m_FaceUp = value;
				RefreshTexture();
			}
		}

		private CardInPlay( Card type ) : base( "Card", Matrix.Identity )
		{
			Type = type;
		}

		public static CardInPlay Create( Card type )
		{
			return new CardInPlay( type );
		}

		/// <summary>Takes the card off the table.</summary>
		public void Cleanup()
		{
			IsVisible = false;
		}

		private void RefreshTexture()
		{
			SetTexture( m_FaceUp && m_Type != null ? m_Type.AssetId : CardBackAssetId );
		}
	}
}
