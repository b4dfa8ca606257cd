using System.Globalization;
using ContentImporter;
using Dorvitro.Games.SDK.App;

namespace Dorvitro.Games.SDK.UI
{
	/// <summary>A line of text in the game's font.</summary>
	public class UILabel : UIElement
	{
		public string Label { get; set; }
		public int FontSize { get; set; }
		public TextAlignment Alignment { get; set; }
		public string Font { get; set; }

		protected UILabel( string name, UIImageLayout layout, string text, int fontSize, TextAlignment alignment )
			: base( name, layout )
		{
			Label = text;
			FontSize = fontSize;
			Alignment = alignment;
			Font = Core.Instance?.DefaultFont;
		}

		/// <summary>
		/// Creates a visible label; when a layout entry has the text's name (a hook) the label takes
		/// its place. It is not added to the UI.
		/// </summary>
		public static UILabel Create( string text, int size, TextAlignment alignment = TextAlignment.Left )
		{
			var layout = string.IsNullOrEmpty( text ) ? null : Core.Instance?.UI?.GetLayoutDefinition( text );
			return new UILabel( text, layout, text, size, alignment ) { Visible = true };
		}

		/// <summary>
		/// An amount as the player's money, e.g. "$2.50"; whole amounts drop the cents ("$25")
		/// unless keepCents is set ("$25.00").
		/// </summary>
		public static string CurrencyString( float amount, bool keepCents = false )
		{
			var culture = CultureInfo.GetCultureInfo( "en-US" );
			if( !keepCents && amount == (int)amount )
			{
				return amount.ToString( "C0", culture );
			}
			return amount.ToString( "C2", culture );
		}
	}
}
