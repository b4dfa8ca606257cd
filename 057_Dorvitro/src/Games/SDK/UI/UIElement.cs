using System;
using ContentImporter;
using Dorvitro.Games.SDK.App;
using Microsoft.Xna.Framework;
using Shared.SDK.Asset;

namespace Dorvitro.Games.SDK.UI
{
	/// <summary>
	/// A screen element in display pixels. Its layout entry, if any, gives its initial position and
	/// scale; nothing is drawn, the scene only keeps the state.
	/// </summary>
	public class UIElement
	{
		public string Name { get; protected set; }
		public UIImageLayout Layout { get; protected set; }

		public bool Visible { get; set; }
		public bool Enabled { get; set; } = true;
		public Vector2 Position { get; set; }
		public Vector2 InitialPosition { get; set; }
		public Vector2 Scale { get; set; } = Vector2.One;
		public Vector2 InitialScale { get; set; } = Vector2.One;
		public float Rotation { get; set; }
		public Color Color { get; set; } = Color.White;
		public int DrawOrderIndex { get; set; }
		public Vector2 Size { get; set; }

		protected UIElement( string name, UIImageLayout layout )
		{
			Name = name;
			if( layout != null )
			{
				ApplyLayout( layout );
				Visible = layout.m_Visible;
				DrawOrderIndex = layout.m_DrawOrder;
			}
		}

		/// <summary>Takes position, scale, rotation and size from a (display-adapted) layout entry.</summary>
		public virtual void ApplyLayout( UIImageLayout layout )
		{
			Layout = layout;
			InitialPosition = layout.m_Position.Convert();
			InitialScale = layout.m_Scale.Convert();
			Position = InitialPosition;
			Scale = InitialScale;
			Rotation = layout.m_Rotation;
			Size = layout.m_Size.Convert();
		}

		/// <summary>Moves the element to an animation frame's transform.</summary>
		public void ApplyTransform( UITransformLayout transform )
		{
			Position = transform.m_Position.Convert();
			Scale = transform.m_Scale.Convert();
			Rotation = transform.m_Rotation;
		}

		/// <summary>Whether a display point lies inside the element's scaled size around its position.</summary>
		public bool IsColliding( int x, int y )
		{
			float halfWidth = Size.X * Math.Abs( Scale.X / Math.Max( InitialScale.X, 0.0001f ) ) / 2f;
			float halfHeight = Size.Y * Math.Abs( Scale.Y / Math.Max( InitialScale.Y, 0.0001f ) ) / 2f;
			return Math.Abs( x - Position.X ) <= halfWidth && Math.Abs( y - Position.Y ) <= halfHeight;
		}

		public virtual void Update( float currentTime )
		{
		}

		/// <summary>Shows or hides the element of that name in the running game's UI, if it has one.</summary>
		public static void SetElementVisible( string name, bool visible )
		{
			var element = Core.Instance.UI.FindElement( name );
			if( element != null )
			{
				element.Visible = visible;
			}
		}
	}
}
