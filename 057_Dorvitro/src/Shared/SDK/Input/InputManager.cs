using System.Collections.Generic;
using CocosSharp;
using Dorvitro.Games.SDK.App;

namespace Shared.SDK.Input
{
	/// <summary>
	/// Turns the layer's touches into one cursor: its position and whether it is pressed now and
	/// was pressed on the previous frame. Touches are queued, so a press and release inside one
	/// frame are still seen on two frames.
	/// </summary>
	public class InputManager
	{
		private struct TouchEvent
		{
			public bool m_Pressed;
			public int m_X;
			public int m_Y;
		}

		private readonly Queue<TouchEvent> m_Events = new Queue<TouchEvent>();
		private CCEventListenerTouchAllAtOnce m_Listener;
		private CCLayer m_Layer;

		public int CursorX { get; private set; }
		public int CursorY { get; private set; }
		public bool CursorIsPressed { get; private set; }
		public bool CursorWasPressed { get; private set; }

		public void Startup()
		{
			m_Events.Clear();
			CursorIsPressed = false;
			CursorWasPressed = false;
		}

		public void Shutdown()
		{
			m_Events.Clear();
		}

		public void AttachToLayer()
		{
			m_Layer = Core.Instance.Layer;
			m_Listener = new CCEventListenerTouchAllAtOnce
			{
				OnTouchesBegan = ( touches, e ) => Enqueue( touches, true ),
				OnTouchesMoved = ( touches, e ) => Enqueue( touches, true ),
				OnTouchesEnded = ( touches, e ) => Enqueue( touches, false ),
				OnTouchesCancelled = ( touches, e ) => Enqueue( touches, false ),
			};
			m_Layer.AddEventListener( m_Listener );
		}

		public void DetachFromLayer()
		{
			if( m_Layer != null && m_Listener != null )
			{
				m_Layer.RemoveEventListener( m_Listener );
			}
			m_Layer = null;
			m_Listener = null;
		}

		private void Enqueue( List<CCTouch> touches, bool pressed )
		{
			if( touches == null || touches.Count == 0 )
			{
				return;
			}
			// Screen space: y grows downwards, as the UI layouts use it.
			var location = touches[0].LocationOnScreen;
			m_Events.Enqueue( new TouchEvent { m_Pressed = pressed, m_X = (int)location.X, m_Y = (int)location.Y } );
		}

		public void Update( float currentTime )
		{
			CursorWasPressed = CursorIsPressed;
			if( m_Events.Count > 0 )
			{
				var touch = m_Events.Dequeue();
				CursorIsPressed = touch.m_Pressed;
				CursorX = touch.m_X;
				CursorY = touch.m_Y;
			}
		}
	}
}
