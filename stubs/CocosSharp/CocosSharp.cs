// Stand-in for the CocosSharp renderer (package CocosSharp / CocosSharp.Forms), which is not served.
// It only lets the game code run: nodes keep their children and properties, a layer's scheduled
// callbacks really tick when the game view is stepped, and nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using Xamarin.Forms;

namespace CocosSharp
{
	public struct CCPoint
	{
		public float X;
		public float Y;

		public CCPoint( float x, float y )
		{
			X = x;
			Y = y;
		}
	}

	/// <summary>A texture; holds the image size read from a PNG header, or 0 by 0.</summary>
	public class CCTexture2D
	{
		public int PixelsWide { get; private set; }
		public int PixelsHigh { get; private set; }

		public CCTexture2D( Stream stream )
		{
			if( stream == null )
			{
				return;
			}
			var header = new byte[24];
			if( stream.Read( header, 0, 24 ) == 24 && header[1] == 'P' && header[2] == 'N' && header[3] == 'G' )
			{
				PixelsWide = ( header[16] << 24 ) | ( header[17] << 16 ) | ( header[18] << 8 ) | header[19];
				PixelsHigh = ( header[20] << 24 ) | ( header[21] << 16 ) | ( header[22] << 8 ) | header[23];
			}
		}
	}

	public class CCNode
	{
		private readonly List<CCNode> m_Children = new List<CCNode>();
		private readonly List<CCEventListener> m_Listeners = new List<CCEventListener>();
		private readonly List<Action<float>> m_Scheduled = new List<Action<float>>();
		private readonly List<KeyValuePair<float, Action<float>>> m_Once = new List<KeyValuePair<float, Action<float>>>();

		public CCNode Parent { get; private set; }
		public CCScene Scene { get; internal set; }
		public IReadOnlyList<CCNode> Children => m_Children;
		public CCPoint Position { get; set; }
		public CCPoint AnchorPoint { get; set; }
		public float Scale { get; set; } = 1f;
		public bool Visible { get; set; } = true;

		public CCGameView GameView => Scene?.View;

		public virtual void AddChild( CCNode child )
		{
			m_Children.Add( child );
			child.Parent = this;
			if( Scene != null )
			{
				child.EnterScene( Scene );
			}
		}

		public virtual void RemoveChild( CCNode child )
		{
			if( m_Children.Remove( child ) )
			{
				child.Parent = null;
				child.Scene = null;
			}
		}

		internal void EnterScene( CCScene scene )
		{
			Scene = scene;
			AddedToScene();
			foreach( var child in m_Children.ToArray() )
			{
				child.EnterScene( scene );
			}
		}

		protected virtual void AddedToScene()
		{
		}

		public void AddEventListener( CCEventListener listener )
		{
			m_Listeners.Add( listener );
		}

		public void RemoveEventListener( CCEventListener listener )
		{
			m_Listeners.Remove( listener );
		}

		internal void DispatchTouch( int phase, List<CCTouch> touches )
		{
			foreach( var listener in m_Listeners.ToArray() )
			{
				if( listener is CCEventListenerTouchAllAtOnce touchListener )
				{
					var handler = phase == 0 ? touchListener.OnTouchesBegan : phase == 1 ? touchListener.OnTouchesMoved : touchListener.OnTouchesEnded;
					handler?.Invoke( touches, new CCEvent() );
				}
			}
			foreach( var child in m_Children.ToArray() )
			{
				child.DispatchTouch( phase, touches );
			}
		}

		/// <summary>Calls the selector on every frame with the frame's delta time.</summary>
		public void Schedule( Action<float> selector )
		{
			m_Scheduled.Add( selector );
		}

		public void Unschedule( Action<float> selector )
		{
			m_Scheduled.Remove( selector );
		}

		/// <summary>Calls the selector once, after the delay has passed.</summary>
		public void ScheduleOnce( Action<float> selector, float delay )
		{
			m_Once.Add( new KeyValuePair<float, Action<float>>( delay, selector ) );
		}

		internal void Tick( float dt )
		{
			for( int i = 0; i < m_Once.Count; )
			{
				var left = m_Once[i].Key - dt;
				if( left <= 0f )
				{
					var selector = m_Once[i].Value;
					m_Once.RemoveAt( i );
					selector( dt );
				}
				else
				{
					m_Once[i] = new KeyValuePair<float, Action<float>>( left, m_Once[i].Value );
					++i;
				}
			}
			foreach( var selector in m_Scheduled.ToArray() )
			{
				selector( dt );
			}
			foreach( var child in m_Children.ToArray() )
			{
				child.Tick( dt );
			}
		}
	}

	public class CCLayer : CCNode
	{
	}

	public class CCTouch
	{
		public CCPoint LocationOnScreen { get; }

		public CCTouch( CCPoint locationOnScreen )
		{
			LocationOnScreen = locationOnScreen;
		}
	}

	public class CCEvent
	{
	}

	public class CCEventListener
	{
	}

	public class CCEventListenerTouchAllAtOnce : CCEventListener
	{
		public Action<List<CCTouch>, CCEvent> OnTouchesBegan { get; set; }
		public Action<List<CCTouch>, CCEvent> OnTouchesMoved { get; set; }
		public Action<List<CCTouch>, CCEvent> OnTouchesEnded { get; set; }
		public Action<List<CCTouch>, CCEvent> OnTouchesCancelled { get; set; }
	}

	public class CCSprite : CCNode
	{
		public CCTexture2D Texture { get; set; }
	}

	public class CCScene : CCNode
	{
		public CCGameView View { get; private set; }

		public CCScene( CCGameView view )
		{
			View = view;
			Scene = this;
		}
	}

	public class CCContentManager
	{
		public string RootDirectory { get; set; }
	}

	/// <summary>The native game view. Step advances one frame: scheduled callbacks run, nothing is drawn.</summary>
	public class CCGameView
	{
		public CCContentManager ContentManager { get; } = new CCContentManager();
		public CCScene RunningScene { get; private set; }
		public Size DesignResolution { get; set; }

		public void RunWithScene( CCScene scene )
		{
			RunningScene = scene;
		}

		public void Step( float dt )
		{
			RunningScene?.Tick( dt );
		}

		/// <summary>A finger touching (down), moving on, or leaving (up) the screen at a point in view pixels.</summary>
		public void TouchDown( float x, float y ) => RunningScene?.DispatchTouch( 0, new List<CCTouch> { new CCTouch( new CCPoint( x, y ) ) } );
		public void TouchMove( float x, float y ) => RunningScene?.DispatchTouch( 1, new List<CCTouch> { new CCTouch( new CCPoint( x, y ) ) } );
		public void TouchUp( float x, float y ) => RunningScene?.DispatchTouch( 2, new List<CCTouch> { new CCTouch( new CCPoint( x, y ) ) } );
	}

	/// <summary>
	/// The Xamarin.Forms view that hosts a game view. With no platform renderer here, the native
	/// view is created when the view is first given a parent, as a renderer would on attach. When a
	/// Xamarin.Forms platform is running, its timer then steps the game 60 times a second while the
	/// view is on a page and not paused; without one the owner steps GameView itself.
	/// </summary>
	public class CocosSharpView : View
	{
		public enum ViewResolutionPolicy
		{
			ExactFit,
			NoBorder,
			ShowAll,
		}

		public Size DesignResolution { get; set; }
		public ViewResolutionPolicy ResolutionPolicy { get; set; }
		public EventHandler ViewCreated { get; set; }
		public CCGameView GameView { get; private set; }
		public bool Paused { get; set; }

		private const float FrameTime = 1f / 60f;

		private static bool PlatformRunning()
		{
			try
			{
				return Device.PlatformServices != null;
			}
			catch( InvalidOperationException )
			{
				// Xamarin.Forms answers so while no platform is set.
				return false;
			}
		}

		protected override void OnParentSet()
		{
			base.OnParentSet();
			if( Parent != null && GameView == null )
			{
				GameView = new CCGameView { DesignResolution = DesignResolution };
				ViewCreated?.Invoke( GameView, EventArgs.Empty );
				if( PlatformRunning() )
				{
					Device.StartTimer( TimeSpan.FromSeconds( FrameTime ), () =>
					{
						if( !Paused )
						{
							GameView.Step( FrameTime );
						}
						return Parent != null;
					} );
				}
			}
		}
	}
}
