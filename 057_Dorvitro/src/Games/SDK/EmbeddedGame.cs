/*
 * Hosts CocosSharp games inside Xamarin.Forms pages and reuses game instances between them. A
 * subclass of CCGameHost registers game types by identifier, and each registered factory creates a
 * Core and relays its events through the host's own events. GetOrCreateGame returns a cached
 * CCEmbeddedGame whose size and parameters match the request, and otherwise builds and caches a
 * new one. Callers must call Startup on the embedded game before its View is usable, because the
 * scene is only attached once the native view raises its creation callback.
 */
using System;
using System.Collections.Generic;
using CocosSharp;
using Dorvitro.Games.SDK.App;
using Dorvitro.Hosting;
using Xamarin.Forms;

namespace Dorvitro.Games.SDK
{
	/*
	 * A CocosSharp specific implementation of IEmbeddedGame.
	 * Provides responsibility for explicit management of a single game instance based on parameters given at construction.
	 * Provides some services to initialize the application core based on parameters.
	 */
	public class CCEmbeddedGame : IEmbeddedGame
	{
		public delegate Core EmbeddedGameFactory ();

		public View View => m_Container;
		public int Width { get; private set; }
		public int Height { get; private set; }
		public IDictionary<string,string> Parameters { get; private set; }
		/// <summary>
		/// Stays false after Startup until the ViewCreated callback runs OnViewCreated, and becomes
		/// false again after Shutdown.
		/// </summary>
		public bool Initialized => m_Scene != null;

		private CocosSharpView m_Container = null;
		private CCScene m_Scene = null;
		private Core m_Game = null;

		public string GetIdentifier()
		{
			return m_Game?.GetIdentifier();
		}

		public CCEmbeddedGame( int width, int height, IDictionary<string,string> gameParams, Core game )
		{
			Width = width;
			Height = height;
			Parameters = gameParams;
			m_Game = game;
		}

		/// <summary>
		/// Calling this again on a running game first shuts it down, then builds a new container
		/// around the same Core instance.
		/// </summary>
		public void Startup( string authToken )
		{
			if( Initialized )
			{
				Shutdown();
			}

			m_Container = new CocosSharpView
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				DesignResolution = new Size( Width,Height ),
				ResolutionPolicy = CocosSharpView.ViewResolutionPolicy.ExactFit,
				ViewCreated = ( sender, e ) => {
					// Only a CCGameView sender reaches OnViewCreated, so any other sender leaves
					// the game uninitialized.
					var view = sender as CCGameView;
					if( view != null )
					{
						OnViewCreated( view,authToken );
					}
				}
			};
		}

		/// <summary>
		/// Keeps m_Game, so a later Startup restarts the same Core rather than creating a new one.
		/// </summary>
		public void Shutdown()
		{
			m_Game.Stop();
			m_Scene = null;
			m_Container = null;
		}

		/// <summary>
		/// Runs the game with the auth token and design size before attaching its Layer to the new
		/// scene and starting that scene on the view.
		/// </summary>
		private void OnViewCreated( CCGameView view,string authToken )
		{
			m_Scene = new CCScene( view );
			m_Game.Run(authToken,Width,Height);

			m_Scene.AddChild( m_Game.Layer );

			view.RunWithScene( m_Scene );
		}
	}

	/*
	 * An implementation of IGameHost that provides a resource-shared embedded game service.
	 * Provides services to locate or construct embedded game instances given parameters.
	 * Caches instances of embedded games to preserve game status between Xamarin PageRenderers.
	 * Owns a shared AssetDatabase to translate between game data and assets.
	 */
	public abstract class CCGameHost : IGameHost
	{
		public delegate Core GameFactory ( IDictionary<string,string> gameParams, Asset.AssetDatabase assetDB);

		private Dictionary<string,GameFactory> m_GameLibrary = new Dictionary<string, GameFactory>();
		private Asset.AssetDatabase m_AssetDB = new Asset.AssetDatabase();
		private List<IEmbeddedGame> m_GameCache = new List<IEmbeddedGame>();

		/// <summary>
		/// Cached games win, so repeated requests with equal size and parameters return one shared
		/// instance.
		/// </summary>
		public IEmbeddedGame GetOrCreateGame( int width, int height, IDictionary<string,string> gameParams )
		{
			var game = FindCachedGame( width, height, gameParams );
			if( game != null )
			{
				return game;
			}
			return CreateGame( width, height, gameParams );
		}

		/// <summary>
		/// Returns null when the parameters have no "game" key, the type is not registered, or the
		/// factory yields null. Only successful games are added to the cache.
		/// </summary>
		public IEmbeddedGame CreateGame( int width,int height, IDictionary<string,string> gameParams )
		{
			var factory = GetFactoryForGame( GetRequestedGameType( gameParams ) );
			if( factory != null )
			{
				var coreGame = factory.Invoke( gameParams, m_AssetDB );
				if( coreGame != null )
				{
					var game = new CCEmbeddedGame( width, height, gameParams, coreGame );
					m_GameCache.Add( game );
					return game;
				}
			}
			return null;
		}

		public void RemoveGame( IEmbeddedGame game )
		{
			game.Shutdown();
			m_GameCache.Remove( game );
		}

		public void ClearGameCache()
		{
			// Removes index 0 each pass because RemoveGame shrinks the list, and a foreach over
			// the list would fail after it is modified.
			while( m_GameCache.Count > 0 )
			{
				RemoveGame( m_GameCache[0] );
			}
		}

		/// <summary>
		/// Each event starts with an empty handler, so the forwarding lambdas can invoke them
		/// without checking for null.
		/// </summary>
		public event Action<object,object,object> OnGameEvent = (e,t,u) => {};
		public event Action<bool> GameInProgressChanged = (e) => {};
		public event Action<HtmlWebViewSource> WebViewRequested = (e) => {};
		public event Action BalanceChanged = () => {};

		/// <summary>
		/// Matches on the requested keys only. For example, a cached game with {game=a, mode=x}
		/// matches a request for {game=a}, and an empty request matches the first cached game of
		/// the same size.
		/// </summary>
		private IEmbeddedGame FindCachedGame( int width, int height, IDictionary<string,string> gameParams )
		{
			foreach( var game in m_GameCache )
			{
				if( game.Width == width && game.Height == height )
				{
					bool areEqual = true;
					foreach( var param in gameParams )
					{
						if( game.Parameters.TryGetValue( param.Key, out string gameValue ) && param.Value.Equals( gameValue ) )
						{
							continue;
						}
						areEqual = false;
						break;
					}
					if( areEqual )
					{
						return game;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// The factory calls Init with the parameters and then forwards the Core's four events to
		/// this host's events.
		/// </summary>
		protected void RegisterGame<T>( string gameIdentifier ) where T : Core, new()
		{
			var factory = new GameFactory (
				( gameParams, assetDB ) =>
				{
					var coreGame = new T();
					coreGame.Init( gameParams );
					coreGame.OnGameEvent += ( section,target,value ) => { OnGameEvent.Invoke( section,target,value );  };
					coreGame.OnGameInProgressChanged += ( val ) => { GameInProgressChanged.Invoke( val ); };
					coreGame.OnWebViewRequested += ( val ) => { WebViewRequested( val ); };
					coreGame.OnBalanceChanged += () => { BalanceChanged(); };
					return coreGame;
				}
			);

			// Registering an identifier again replaces its earlier factory.
			m_GameLibrary[gameIdentifier] = factory;
		}

		private string GetRequestedGameType( IDictionary<string,string> gameParams )
		{
			if( gameParams.TryGetValue( "game", out string gameType ) )
			{
				return gameType;
			}
			return null;
		}

		private GameFactory GetFactoryForGame( string gameType )
		{
			if( gameType == null )
			{
				return null;
			}
			if( m_GameLibrary.TryGetValue( gameType, out GameFactory factory ) )
			{
				return factory;
			}
			return null;
		}
	}
}
