using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Tests.Gaming;
using BlackjackServer;
using Dorvitro.Games.Blackjack.Game;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Blackjack
{
	/// <summary>
	/// The blackjack game as a player opens it in the gaming app the host starts: signed in from My
	/// Bets and located, the slider games button opens the popup whose Play With Cash launches the game
	/// against the backend's blackjack server; the game's drawn buttons are tapped through the page driver.
	/// </summary>
	internal sealed class BlackjackTable : IDisposable
	{
		[DllImport( "libc", EntryPoint = "setenv" )]
		private static extern int SetEnv( string name, string value, int overwrite );

		static BlackjackTable()
		{
			// No sound card here: OpenAL plays into its null device.
			SetEnv( "ALSOFT_DRIVERS", "null", 0 );
		}

		private readonly GamingAppOnBackend m_App = new GamingAppOnBackend { Credentials = ( "demo", "Passw0rd1" ) };

		public Server Server => m_App.Backend.Blackjack;
		public ALVITIA.Backend.BackendServer Backend => m_App.Backend;
		public PageDriver Driver => m_App.Driver;
		public BlackjackGame Game => BlackjackGame.Instance;

		/// <summary>The launch token the backend gave the game, by which the server knows the player.</summary>
		public string Token { get; }

		/// <summary>Whether the app holds a hand of the game in progress (what the game reported last).</summary>
		public bool HandInProgress => m_App.Get<IAppDataStore>().GetValue( new AppDataStoreKey( "blackjack-in-progress", true ) ) == "True";

		/// <summary>
		/// Opens the game (its server set up first; the backend's blackjack game made the surrender
		/// variant) and deals the given cards from the shoe (the server's test feature); casinoLobbyFirst
		/// shows the casino lobby between the sign-in and the slider.
		/// </summary>
		public BlackjackTable( string forceCards = null, Action<Server> setup = null, bool surrender = false, bool casinoLobbyFirst = false )
		{
			try
			{
				setup?.Invoke( Server );
				// The player's wallet, which the game's stakes and wins go through.
				m_App.Backend.WagerBalance = 1000m;
				m_App.Driver.Start();
				PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Granted;
				( (StandInGeoLocationClient)m_App.Get<IGeoLocationClient>() ).Location = "US-NJ";
				if( surrender )
					m_App.Backend.CasinoMenus.SelectMany( m => m.Categories ).SelectMany( c => c.Games ).First( g => g.Slug == "american-blackjack" ).Slug = "american-blackjack-surrender";
				m_App.Driver.Tap( "My Bets" );
				m_App.Driver.Tap( "Bet not logged in button" );
				Shows( "label \"$" );
				if( casinoLobbyFirst )
				{
					m_App.Driver.Tap( "Home" );
					m_App.Driver.Tap( "CASINO" );
					Shows( "[Fruit Party-play]" );
					m_App.Driver.Tap( "My Bets" );
				}
				m_App.Driver.Tap( "SliderGamesButton" );
				Shows( "Play With Cash" );
				m_App.Driver.Tap( "Play With Cash" );
				RunUntilPhase( BlackjackGame.Phase.InitialBet );
				Token = m_App.Backend.CasinoLaunchTokens.Single().Key;
				if( forceCards != null )
				{
					var force = new HttpRequestMessage( HttpMethod.Post, Server.HostURL + "/force" ) { Content = new StringContent( "{\"force\":\"" + forceCards + "\"}" ) };
					force.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue( "Bearer", Token );
					new HttpClient().Send( force );
				}
			}
			catch
			{
				// A table that doesn't start goes as a finished one does.
				Dispose();
				throw;
			}
		}

		/// <summary>Waits until the condition holds; fails after twenty seconds.</summary>
		public void RunUntil( Func<bool> condition )
		{
			var clock = Stopwatch.StartNew();
			while( !StubPlatform.Invoke( condition ) )
			{
				if( clock.Elapsed > TimeSpan.FromSeconds( 20 ) )
					throw new TimeoutException( "Game stuck in phase " + Game?.CurrentPhase );
				Thread.Sleep( 20 );
			}
		}

		/// <summary>Waits for the phase, with the table settled (no transition running).</summary>
		public void RunUntilPhase( BlackjackGame.Phase phase )
		{
			RunUntil( () => Game?.CurrentPhase == phase && Game.IsInteractive );
			Thread.Sleep( 600 );
		}

		/// <summary>The page as shown, once it holds the text; fails after twenty seconds.</summary>
		public string Shows( string text )
		{
			var page = m_App.Driver.Show();
			for( var clock = Stopwatch.StartNew(); !page.Contains( text ) && clock.Elapsed < TimeSpan.FromSeconds( 20 ); page = m_App.Driver.Show() )
				Thread.Sleep( 100 );
			Assert.True( page.Contains( text ), "not shown within 20 s:\n" + page );
			return page;
		}

		/// <summary>Taps the drawn button "btn_" + name once it shows enabled and at rest, as a player waits to.</summary>
		public void Tap( string name )
		{
			var line = "button \"btn_" + name + "\"";
			var page = m_App.Driver.Show();
			for( var clock = Stopwatch.StartNew(); !Enabled( page, line ) && clock.Elapsed < TimeSpan.FromSeconds( 20 ); page = m_App.Driver.Show() )
				Thread.Sleep( 100 );
			Assert.True( Enabled( page, line ), name + " can't be tapped in " + Game?.CurrentPhase + ":\n" + page );
			m_App.Driver.Tap( "btn_" + name );
		}

		private static bool Enabled( string page, string line ) => page.Split( '\n' ).Any( shown => shown.Trim() == line );

		/// <summary>Closes the game's popup as a player leaves it (back).</summary>
		public void Leave() => m_App.Driver.Execute( "back" );

		public void Dispose()
		{
			PermissionsImplementation.Statuses.TryRemove( Permission.LocationWhenInUse, out _ );
			// The game host is the process's one slider game host: its games go with the app.
			StubPlatform.Invoke( () => ( (Dorvitro.Games.SDK.CCGameHost)m_App.Get<Dorvitro.Hosting.IGameHost>() ).ClearGameCache() );
			m_App.Dispose();
		}
	}
}
