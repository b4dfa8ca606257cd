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
		private bool m_Sideways;
		private float m_Scale = 1f;

		/// <summary>The world object the card's animations move: the card itself.</summary>
		public WorldObject ModelInstance => this;

		/// <summary>Shown at the inspected (close-up) size.</summary>
		public bool IsInspecting { get; set; }

		/// <summary>Lies across the hand (a doubled card, or the second card of split aces).</summary>
		public bool Sideways
		{
			get { return m_Sideways; }
			set
			{
				m_Sideways = value;
				RefreshUIElement();
			}
		}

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

		/// <summary>Sizes the card's image to the hand's scale.</summary>
		public void SetScale( float scale )
		{
			m_Scale = scale;
			Element.Scale = Element.InitialScale * scale;
		}

		protected override void RefreshUIElement()
		{
			base.RefreshUIElement();
			if( m_Sideways )
			{
				Element.Rotation -= 90f;
			}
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
