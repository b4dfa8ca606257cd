using System;
using ContentImporter;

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

		public UIButton( string name, UIImageLayout layout ) : base( name, layout )
		{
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
