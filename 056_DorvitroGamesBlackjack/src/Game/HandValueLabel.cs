using Dorvitro.Games.SDK.Scene;
using Microsoft.Xna.Framework;

namespace Dorvitro.Games.Blackjack.Game
{
	/// <summary>
	/// A hand total floating over the table: a world object whose image shows its number
	/// ("uiHandValue_" + value). Values above 21 are the background variants (31 the small plate,
	/// 0 the large one).
	/// </summary>
	public class HandValueLabel : WorldObject
	{
		public const string ImagePrefix = "uiHandValue_";

		private int m_Value = -1;

		private HandValueLabel() : base( "uiHandValueLabel", Matrix.Identity )
		{
		}

		/// <summary>Creates the label with the given draw order (lower draws first).</summary>
		public static HandValueLabel Create( int drawOrderIndex )
		{
			var label = new HandValueLabel();
			label.Element.DrawOrderIndex = drawOrderIndex;
			label.SetValue( 0 );
			return label;
		}

		public int GetValue()
		{
			return m_Value;
		}

		public void SetValue( int value )
		{
			if( m_Value != value )
			{
				m_Value = value;
				SetTexture( ImagePrefix + value );
			}
		}
	}
}
