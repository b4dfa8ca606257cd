using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.SliderGames.ViewModels;
using BlackjackServer;
using CocosSharp;
using Dorvitro.Games.Blackjack.Game;
using Dorvitro.Games.SDK;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.UI;
using Dorvitro.Hosting;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Blackjack
{
	/// <summary>
	/// The blackjack game as the casino hosts it: the casino's slider game view model gets the
	/// embedded game from the casino's game host and starts it with the token, its view is put on
	/// a page (which makes the platform create the game view), frames are stepped, and the player taps buttons where they sit on the screen. The game talks to a local game server.
	/// </summary>
	internal sealed class BlackjackTable : IDisposable
	{
		public const string Token = "player-token";
		private const float FrameTime = 1f / 30f;

		[DllImport( "libc", EntryPoint = "setenv" )]
		private static extern int SetEnv( string name, string value, int overwrite );

		static BlackjackTable()
		{
			// No sound card here: OpenAL plays into its null device.
			SetEnv( "ALSOFT_DRIVERS", "null", 0 );
		}

		public Server Server { get; }
		public IGameHost GameHost { get; } = new SliderGameHost();
		public IEmbeddedGame Embedded { get; }
		public CCGameView View { get; }
		public BlackjackGame Game => BlackjackGame.Instance;
		public List<bool> InProgressReports { get; } = new List<bool>();
		public int BalanceReports { get; private set; }

		private readonly bool m_OwnsServer;

		/// <summary>Starts the game on a new server, or on the given one (whose player is then known).</summary>
		public BlackjackTable( string forceCards = null, Action<Server> setup = null, bool surrender = false, Server server = null )
		{
			m_OwnsServer = server == null;
			Server = server ?? new Server( FreePort() );
			setup?.Invoke( Server );
			if( m_OwnsServer ) Server.Start();

			var parameters = new Dictionary<string, string>
			{
				["game"] = surrender ? "american-blackjack-surrender" : "american-blackjack",
				["hostURL"] = Server.HostURL,
				["ccy"] = "USD",
				["token"] = Token,
			};
			if( forceCards != null ) parameters["forcestring"] = forceCards;

			try
			{
			// The casino's slider game view model starts the game over the casino's host once it is shown and sized.
			var sliderGame = new SliderGameViewModel( parameters, GameHost, InProgressReports.Add, () => BalanceReports++ );
			sliderGame.OnAppearing();
			sliderGame.OnSizeAllocated( 750, 824 );
			Embedded = GameHost.GetOrCreateGame( 750, 824, parameters );
			// The test steps the frames itself.
			var cocosView = (CocosSharpView)sliderGame.GameContent;
			cocosView.Paused = true;
			new ContentView { Content = cocosView };
			View = cocosView.GameView;
			RunUntil( () => Embedded.Initialized && Game?.CurrentPhase != BlackjackGame.Phase.None && Game.CurrentPhase != BlackjackGame.Phase.Loading && Game.IsInteractive );
			Run( 0.5f );
			}
			catch
			{
				// A table that doesn't start goes as a finished one does.
				Dispose();
				throw;
			}
		}

		/// <summary>Steps frames until the condition holds; fails after ten real seconds.</summary>
		public void RunUntil( Func<bool> condition )
		{
			var clock = Stopwatch.StartNew();
			while( !condition() )
			{
				if( clock.Elapsed > TimeSpan.FromSeconds( 10 ) )
				{
					throw new TimeoutException( "Game stuck in phase " + Game?.CurrentPhase );
				}
				View.Step( FrameTime );
				System.Threading.Thread.Sleep( 1 );
			}
		}

		public void Run( float seconds )
		{
			for( float t = 0; t < seconds; t += FrameTime )
			{
				View.Step( FrameTime );
			}
		}

		/// <summary>Waits for the phase, with the table settled (no transition running).</summary>
		public void RunUntilPhase( BlackjackGame.Phase phase )
		{
			RunUntil( () => Game.CurrentPhase == phase && Game.IsInteractive );
			Run( 0.5f );
		}

		/// <summary>Taps the button "btn_" + name where it sits on the screen.</summary>
		public void Tap( string name )
		{
			var button = (UIButton)Core.Instance.UI.FindElement( "btn_" + name );
			Assert.True( button.Visible && button.Enabled, name + " can't be tapped in " + Game.CurrentPhase );
			View.TouchDown( button.Position.X, button.Position.Y );
			View.Step( FrameTime );
			View.TouchUp( button.Position.X, button.Position.Y );
			View.Step( FrameTime );
		}

		public void Dispose()
		{
			GameHost.ClearGameCache();
			if( m_OwnsServer ) Server.Dispose();
		}

		private static int FreePort()
		{
			var listener = new TcpListener( IPAddress.Loopback, 0 );
			listener.Start();
			int port = ( (IPEndPoint)listener.LocalEndpoint ).Port;
			listener.Stop();
			return port;
		}
	}
}
