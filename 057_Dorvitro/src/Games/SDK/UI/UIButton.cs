using System;
using ContentImporter;
using Microsoft.Xna.Framework;

namespace Dorvitro.Games.SDK.UI
{
	/// <summary>
	/// A pressable image. The UI scene presses it when the cursor goes down on it and releases it
	/// when the cursor comes up; a disabled or hidden button ignores the cursor.
	/// </summary>
	public class UIButton : UIImage
	{
		/// <summary>Raised with the button and true on press, false on release.</summary>
		public event Action<UIButton, bool> OnPressed;

		public bool IsPressed { get; private set; }

		/// <summary>Scale factor while held, e.g. 0.9 shrinks a held chip to nine tenths.</summary>
		public float ScaleOnPress { get; set; } = 1f;

		/// <summary>Tint of a switch while it is on.</summary>
		public Color m_ColorOnActive = Color.White;

		private UIElement m_Slider;
		private Vector2 m_SlideOffset;

		/// <summary>Whether the switch is on (its slider moved by the slide offset).</summary>
		public bool IsSlideOn { get; private set; }

		public UIButton( string name, UIImageLayout layout ) : base( name, layout )
		{
		}

		/// <summary>Grows the tappable area by x and y display pixels on each side.</summary>
		public void ExpandCollider( int x, int y )
		{
			Size += new Vector2( x * 2, y * 2 );
		}

		/// <summary>Makes the button a switch whose slider sits at its place when off and moved by offset when on.</summary>
		public void SetSlider( UIElement slider, Vector2 offset )
		{
			m_Slider = slider;
			m_SlideOffset = offset;
		}

		public void SetSlideOn( bool on )
		{
			IsSlideOn = on;
			NormalColor = on ? m_ColorOnActive : Color.White;
			if( m_Slider != null )
			{
				m_Slider.Position = m_Slider.InitialPosition + ( on ? m_SlideOffset : Vector2.Zero );
			}
		}

		public void SetPressed( bool pressed )
		{
			if( IsPressed == pressed )
			{
				return;
			}
			IsPressed = pressed;
			Scale = pressed ? InitialScale * ScaleOnPress : InitialScale;
			OnPressed?.Invoke( this, pressed );
		}
	}
}
