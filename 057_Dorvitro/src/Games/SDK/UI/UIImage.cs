using CocosSharp;
using ContentImporter;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.Asset;
using Microsoft.Xna.Framework;

namespace Dorvitro.Games.SDK.UI
{
	/// <summary>An image element; its texture comes from the asset database by ImageAssetId.</summary>
	public class UIImage : UIElement
	{
		private string m_ImageAssetId;
		private CCTexture2D m_Image;

		public string ImageAssetId
		{
			get { return m_ImageAssetId; }
			set
			{
				if( m_ImageAssetId != value )
				{
					m_ImageAssetId = value;
					m_Image = null;
				}
			}
		}

		/// <summary>The texture, loaded on first use; an image missing from the content is 0 by 0.</summary>
		public CCTexture2D Image
		{
			get
			{
				if( m_Image == null && !string.IsNullOrEmpty( m_ImageAssetId ) )
				{
					m_Image = AssetDatabase.GetAsset<CCTexture2D>( m_ImageAssetId );
				}
				return m_Image;
			}
		}

		public Rectangle? SourceRect { get; set; }
		public Rectangle? OriginalSourceRect { get; protected set; }
		public Vector2 Origin { get; set; }
		public Color NormalColor { get; set; } = Color.White;

		protected UIImage( string name, UIImageLayout layout ) : base( name, layout )
		{
			if( layout != null )
			{
				m_ImageAssetId = layout.m_Image;
				NormalColor = new Color( layout.m_Color );
				if( layout.m_SourceRect != null && layout.m_SourceRect.Length == 4 )
				{
					OriginalSourceRect = new Rectangle( layout.m_SourceRect[0], layout.m_SourceRect[1], layout.m_SourceRect[2], layout.m_SourceRect[3] );
					SourceRect = OriginalSourceRect;
				}
			}
		}

		/// <summary>
		/// Creates an image from the running UI's layout entry of that name (a button if the entry is
		/// one); with no entry the image is bare, named and hidden. It is not added to the UI.
		/// </summary>
		public static UIImage Create( string name )
		{
			var layout = Core.Instance?.UI?.GetLayoutDefinition( name );
			if( layout != null && layout.m_IsButton )
			{
				return new UIButton( name, layout );
			}
			return new UIImage( name, layout );
		}
	}
}
