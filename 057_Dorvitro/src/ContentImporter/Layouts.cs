using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ContentImporter
{
	/// <summary>
	/// Where a laid-out element hangs from on the screen; layouts are authored against the reference
	/// size and re-anchored to the display.
	/// </summary>
	public enum Anchor
	{
		Center,
		Top,
		Bottom,
		Left,
		Right,
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight,
	}

	/// <summary>A two-component value as stored in layout files.</summary>
	public struct Float2
	{
		[XmlAttribute] public float X;
		[XmlAttribute] public float Y;

		public Float2( float x, float y )
		{
			X = x;
			Y = y;
		}

		public static Float2 operator -( Float2 a, Float2 b ) => new Float2( a.X - b.X, a.Y - b.Y );
		public static Float2 operator +( Float2 a, Float2 b ) => new Float2( a.X + b.X, a.Y + b.Y );
		public static Float2 operator *( Float2 a, float s ) => new Float2( a.X * s, a.Y * s );

		public static Float2 Lerp( Float2 a, Float2 b, float t ) => new Float2( a.X + ( b.X - a.X ) * t, a.Y + ( b.Y - a.Y ) * t );
	}

	/// <summary>A row-major 4 by 4 transform as stored in scene files (translation in M41..M43).</summary>
	public struct Float4x4
	{
		[XmlAttribute] public float M11, M12, M13, M14;
		[XmlAttribute] public float M21, M22, M23, M24;
		[XmlAttribute] public float M31, M32, M33, M34;
		[XmlAttribute] public float M41, M42, M43, M44;
	}

	/// <summary>Position, scale and rotation of a screen element at the reference size.</summary>
	public class UITransformLayout
	{
		public Float2 m_Position;
		public Float2 m_Scale = new Float2( 1f, 1f );
		public float m_Rotation;

		public UITransformLayout()
		{
		}

		public UITransformLayout( UITransformLayout original )
		{
			m_Position = original.m_Position;
			m_Scale = original.m_Scale;
			m_Rotation = original.m_Rotation;
		}

		/// <summary>t of 0 gives this transform and 1 gives target's; neither is changed.</summary>
		public UITransformLayout Lerp( UITransformLayout target, float t )
		{
			return new UITransformLayout
			{
				m_Position = Float2.Lerp( m_Position, target.m_Position, t ),
				m_Scale = Float2.Lerp( m_Scale, target.m_Scale, t ),
				m_Rotation = m_Rotation + ( target.m_Rotation - m_Rotation ) * t,
			};
		}
	}

	/// <summary>A named element of a screen layout.</summary>
	public class UIObjectLayout : UITransformLayout
	{
		[XmlAttribute] public string Name;
		public Anchor m_Anchor = Anchor.Center;
		public int m_DrawOrder;
		public bool m_Visible = true;

		public UIObjectLayout()
		{
		}

		public UIObjectLayout( UIObjectLayout original ) : base( original )
		{
			Name = original.Name;
			m_Anchor = original.m_Anchor;
			m_DrawOrder = original.m_DrawOrder;
			m_Visible = original.m_Visible;
		}
	}

	/// <summary>
	/// An image (or button) of a screen layout: its texture, optional source rectangle and size in
	/// reference pixels.
	/// </summary>
	public class UIImageLayout : UIObjectLayout
	{
		public string m_Image;
		public Float2 m_Size;
		public int[] m_SourceRect;
		public uint m_Color = 0xFFFFFFFF;
		public bool m_IsButton;
		/// <summary>Mirrored across the screen's middle for left-handed players.</summary>
		public bool m_MirrorForLeftHanded;

		public UIImageLayout()
		{
		}

		/// <summary>
		/// Adapts a reference layout entry to a display: the position keeps its offset from its
		/// anchor, scaled by refScale; left-handed mirroring flips it across the middle.
		/// </summary>
		public UIImageLayout( UIImageLayout original, int displayWidth, int displayHeight, float refScale, bool landscape, bool isLeftHanded )
			: base( original )
		{
			m_Image = original.m_Image;
			m_Size = original.m_Size * refScale;
			m_SourceRect = original.m_SourceRect;
			m_Color = original.m_Color;
			m_IsButton = original.m_IsButton;
			m_MirrorForLeftHanded = original.m_MirrorForLeftHanded;

			var position = original.m_Position;
			if( isLeftHanded && m_MirrorForLeftHanded )
			{
				position.X = UILayout.ReferenceWidth - position.X;
			}
			var offset = position - UILayout.GetAnchor( m_Anchor, UILayout.ReferenceWidth, UILayout.ReferenceHeight );
			m_Position = UILayout.GetAnchor( m_Anchor, displayWidth, displayHeight ) + offset * refScale;
			m_Scale = original.m_Scale * refScale;
		}
	}

	/// <summary>A world transform of a 3D scene layout.</summary>
	public class SceneTransformLayout
	{
		[XmlAttribute] public string Name;
		public Float4x4 WorldMat;
	}

	/// <summary>An object of a 3D scene layout; with no model it is only a named transform (a hook).</summary>
	public class SceneObjectLayout : SceneTransformLayout
	{
		[XmlAttribute] public string Model;
	}

	/// <summary>Reference size the layouts are authored at and the maths to fit them to a display.</summary>
	public static class UILayout
	{
		public const int ReferenceWidth = 750;
		public const int ReferenceHeight = 824;

		/// <summary>Display size over reference size, by the tighter side (swapped in landscape).</summary>
		public static float GetReferenceScale( int displayWidth, int displayHeight, bool landscape )
		{
			float refWidth = landscape ? ReferenceHeight : ReferenceWidth;
			float refHeight = landscape ? ReferenceWidth : ReferenceHeight;
			return Math.Min( displayWidth / refWidth, displayHeight / refHeight );
		}

		public static Float2 GetAnchor( Anchor anchor, int width, int height )
		{
			switch( anchor )
			{
				case Anchor.Top: return new Float2( width / 2f, 0f );
				case Anchor.Bottom: return new Float2( width / 2f, height );
				case Anchor.Left: return new Float2( 0f, height / 2f );
				case Anchor.Right: return new Float2( width, height / 2f );
				case Anchor.TopLeft: return new Float2( 0f, 0f );
				case Anchor.TopRight: return new Float2( width, 0f );
				case Anchor.BottomLeft: return new Float2( 0f, height );
				case Anchor.BottomRight: return new Float2( width, height );
				default: return new Float2( width / 2f, height / 2f );
			}
		}
	}
}
