// Stand-in for the blackjack game server (not rebuilt here): a small HttpListener server on
// 127.0.0.1 that keeps each player's balance, settings and game, deals from a shuffled six-deck shoe
// and answers the links the game follows under /rgs/game. Players are told apart by whom their bearer
// token names (PlayerOf: the operator's answer; alone, the token itself), their money in the
// operator's wallet where it keeps one (WalletOf), else the server's own. Status 450 answers a
// stake above the balance, 451 one above the spending limit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BlackjackServer
{
	public class Server : IDisposable
	{
		public const int InsufficientFunds = 450;
		public const int SpendingLimitExceeded = 451;

		private readonly HttpListener m_Listener = new HttpListener();
		private readonly Dictionary<string, Player> m_Players = new Dictionary<string, Player>();
		private readonly object m_Lock = new object();
		private readonly Random m_Random;
		private int m_NextGameId = 1;

		public int Port { get; }
		public string BaseURL => "http://127.0.0.1:" + Port + "/";
		/// <summary>The game's entry, as the casino passes it in the game's hostURL parameter.</summary>
		public string HostURL => BaseURL + "rgs/game";
		public float StartBalance { get; set; } = 1000f;
		public float MaxBet { get; set; } = 5000f;
		/// <summary>Most a player may stake in one session; above it a deal is refused with 451.</summary>
		public float SpendingLimit { get; set; } = float.MaxValue;
		public bool SoftSeventeenHit { get; set; } = true;
		/// <summary>The player a bearer token is for, as the operator that handed it out tells.</summary>
		public Func<string, string> PlayerOf { get; set; } = token => token;
		public int MaxSplits { get; set; } = 3;
		/// <summary>The balance the operator's wallet holds for a player (null where it keeps none: the server keeps the player's own), and how a new balance is written to it.</summary>
		public Func<string, float?> WalletOf { get; set; } = player => null;
		public Action<string, float> SetWallet { get; set; }

		public Server( int port, int? seed = null )
		{
			Port = port;
			m_Random = seed.HasValue ? new Random( seed.Value ) : new Random();
			m_Listener.Prefixes.Add( BaseURL );
		}

		public void Start()
		{
			m_Listener.Start();
			Task.Run( Serve );
		}

		public void Dispose()
		{
			try { m_Listener.Stop(); m_Listener.Close(); } catch( ObjectDisposedException ) { }
		}

		/// <summary>The balance the server holds for the player with this token.</summary>
		public float GetBalance( string token )
		{
			lock( m_Lock ) { return GetPlayer( token ).Balance; }
		}

		/// <summary>The settings the game last stored for the player with this token.</summary>
		public JObject GetConfig( string token )
		{
			lock( m_Lock ) { return (JObject)GetPlayer( token ).Config.DeepClone(); }
		}

		public static void Main( string[] args )
		{
			int port = args.Length > 0 ? int.Parse( args[0] ) : 8765;
			using( var server = new Server( port ) )
			{
				server.Start();
				Console.WriteLine( "Blackjack server on " + server.HostURL + " (hostURL); Enter stops it." );
				Console.ReadLine();
			}
		}

		private async Task Serve()
		{
			while( m_Listener.IsListening )
			{
				HttpListenerContext context;
				try { context = await m_Listener.GetContextAsync(); }
				catch( Exception ) { return; }
				try { Handle( context ); }
				catch( Exception ) { Reply( context, 500, null ); }
			}
		}

		private class Player
		{
			public Func<float?> Wallet = () => null;
			public Action<float> SetWallet;
			private float m_Balance;
			/// <summary>Stakes are taken from and wins paid to the operator's wallet where it keeps one.</summary>
			public float Balance
			{
				get => Wallet() ?? m_Balance;
				set { if( Wallet() != null ) SetWallet( value ); else m_Balance = value; }
			}
			public float Staked;
			public bool Surrender;
			public JObject Config = new JObject();
			public Game Game;
			public Queue<string> Forced = new Queue<string>();
			public List<string> Shoe;
		}

		private class Hand
		{
			public string Id;
			public List<string> Cards = new List<string>();
			public string Status = "playable";
			public float Stake;
			public float Winnings;
			public bool IsSplitHand;
			public string SplitFrom;
			public bool IsDoubled;
			public float InsuranceStake;
			public float InsuranceWinnings;
			public bool Insured;
		}

		private class Game
		{
			public int Id;
			public string Status = "OPEN";
			public string Action = "deal";
			public List<Hand> Hands = new List<Hand>();
			public Hand Dealer = new Hand { Id = "dealer", Status = "playing" };
			public List<string> Shoe;
			public bool AwaitingAceChoice;
			public bool Acted;
			public int Splits;
		}

		private Player GetPlayer( string token )
		{
			var id = PlayerOf( token );
			if( !m_Players.TryGetValue( id, out var player ) )
			{
				player = new Player { Balance = StartBalance, Wallet = () => WalletOf( id ), SetWallet = balance => SetWallet( id, balance ) };
				m_Players[id] = player;
			}
			return player;
		}

		private void Handle( HttpListenerContext context )
		{
			var request = context.Request;
			var auth = request.Headers["Authorization"];
			if( auth == null || !auth.StartsWith( "Bearer " ) )
			{
				Reply( context, 401, null );
				return;
			}
			var token = auth.Substring( 7 );
			JObject body = null;
			if( request.HasEntityBody )
			{
				using( var reader = new StreamReader( request.InputStream, Encoding.UTF8 ) )
				{
					var text = reader.ReadToEnd();
					body = text.Length > 0 ? JObject.Parse( text ) : null;
				}
			}
			var path = request.Url.AbsolutePath.Trim( '/' ).Split( '/' );
			lock( m_Lock )
			{
				var player = GetPlayer( token );
				if( path.Length < 2 || path[0] != "rgs" || path[1] != "game" )
				{
					Reply( context, 404, null );
					return;
				}
				if( path.Length == 2 )
				{
					// The surrender variants ("...-surrender") offer surrender on the first two cards.
					player.Surrender = ( request.QueryString["game"] ?? "" ).EndsWith( "-surrender" );
					Reply( context, 200, EntryDocument( player ) );
					return;
				}
				var what = path[2];
				if( what == "player-config" )
				{
					if( request.HttpMethod == "PUT" )
					{
						player.Config = body ?? new JObject();
						Reply( context, 200, new JObject() );
						return;
					}
					Reply( context, 200, new JObject { ["config"] = player.Config.DeepClone() } );
					return;
				}
				if( what == "force" )
				{
					foreach( var card in ( (string)body?["force"] ?? "" ).Split( ',' ).Select( c => c.Trim().ToLowerInvariant() ).Where( c => c.Length > 0 ) )
					{
						player.Forced.Enqueue( card );
					}
					Reply( context, 200, new JObject() );
					return;
				}
				if( what == "new-game" )
				{
					Reply( context, NewGame( player, body ), GameDocument( player ) );
					return;
				}
				var game = player.Game;
				if( game == null || path.Length < 3 || what != game.Id.ToString() )
				{
					Reply( context, 409, null );
					return;
				}
				int status = path.Length == 3 ? 200 : Act( player, game, path[3], body );
				Reply( context, status, GameDocument( player ) );
			}
		}

		// ---- documents ----

		private string Url( string path ) => HostURL + "/" + path;

		private JObject PlayerPart( Player player )
		{
			return new JObject { ["balance"] = new JObject { ["amount"] = player.Balance, ["currency"] = "USD" } };
		}

		private JObject BaseLinks( Player player )
		{
			var links = new JObject
			{
				["player-config"] = new JObject { ["href"] = Url( "player-config" ), ["method"] = "GET" },
				["force"] = new JObject { ["href"] = Url( "force" ), ["method"] = "POST" },
			};
			if( player.Game == null || player.Game.Status == "CLOSED" )
			{
				links["new-game"] = new JObject { ["href"] = Url( "new-game" ), ["method"] = "POST" };
			}
			return links;
		}

		private JObject EntryDocument( Player player )
		{
			var links = BaseLinks( player );
			if( player.Game != null && player.Game.Status != "CLOSED" )
			{
				links["restore-game"] = new JObject { ["href"] = Url( player.Game.Id.ToString() ), ["method"] = "GET" };
			}
			return new JObject
			{
				["player"] = PlayerPart( player ),
				["parameters"] = new JObject { ["minBet"] = 1, ["maxBet"] = MaxBet },
				["definition"] = new JObject
				{
					["maxSplits"] = MaxSplits,
					["dealerOffersInsuranceOn"] = new JArray( "a" ),
					["doubleDownOn"] = new JArray(),
					["softSeventeenHit"] = SoftSeventeenHit,
					["handIdentifiers"] = new JArray( "h1" ),
					["sideBets"] = new JArray(),
				},
				["links"] = links,
			};
		}

		private JObject GameDocument( Player player )
		{
			var game = player.Game;
			var links = BaseLinks( player );
			var options = game == null ? new string[0] : Options( player, game );
			foreach( var option in options )
			{
				links[option] = new JObject { ["href"] = Url( game.Id + "/" + option ), ["method"] = "POST" };
			}
			if( game != null && game.Status == "FINISHED" )
			{
				links["close-game"] = new JObject { ["href"] = Url( game.Id + "/close" ), ["method"] = "POST" };
			}
			var doc = new JObject { ["player"] = PlayerPart( player ), ["links"] = links };
			if( game == null )
			{
				doc["game"] = null;
				return doc;
			}
			var hands = new JObject();
			foreach( var hand in game.Hands )
			{
				hands[hand.Id] = new JObject
				{
					["cards"] = new JArray( hand.Cards ),
					["status"] = hand.Status,
					["handValue"] = Value( hand.Cards ),
					["soft"] = IsSoft( hand.Cards ),
					["stake"] = hand.Stake,
					["winnings"] = hand.Winnings,
					["isSplitHand"] = hand.IsSplitHand,
					["splitFrom"] = hand.SplitFrom,
					["isDoubled"] = hand.IsDoubled,
					["sideBets"] = hand.Insured ? new JObject { ["insurance"] = new JObject { ["stake"] = hand.InsuranceStake, ["winnings"] = hand.InsuranceWinnings } } : null,
				};
			}
			// While the round runs only the dealer's up card is shown.
			var dealerCards = game.Status == "OPEN" ? game.Dealer.Cards.Take( 1 ).ToList() : game.Dealer.Cards;
			var current = game.Hands.FirstOrDefault( h => h.Status == "playing" );
			doc["game"] = new JObject
			{
				["action"] = game.Action,
				["currentHand"] = current?.Id,
				["availableOptions"] = new JArray( options ),
				["playersHands"] = hands,
				["dealersHand"] = new JObject { ["cards"] = new JArray( dealerCards ), ["status"] = game.Dealer.Status, ["handValue"] = Value( dealerCards ) },
				["totalStake"] = game.Hands.Sum( h => h.Stake + h.InsuranceStake ),
				["totalWinnings"] = game.Hands.Sum( h => h.Winnings + h.InsuranceWinnings ),
				["status"] = game.Status,
			};
			return doc;
		}

		private string[] Options( Player player, Game game )
		{
			if( game.Status != "OPEN" )
			{
				return new string[0];
			}
			if( game.AwaitingAceChoice )
			{
				return new[] { "ace-up-choice" };
			}
			var hand = game.Hands.FirstOrDefault( h => h.Status == "playing" );
			if( hand == null )
			{
				return new string[0];
			}
			var options = new List<string> { "hit", "stand" };
			if( hand.Cards.Count == 2 && player.Balance >= hand.Stake )
			{
				options.Add( "double" );
				if( Rank( hand.Cards[0] ) == Rank( hand.Cards[1] ) && game.Splits < MaxSplits )
				{
					options.Add( "split" );
				}
			}
			if( player.Surrender && !game.Acted && hand.Cards.Count == 2 && !hand.IsSplitHand )
			{
				options.Add( "surrender" );
			}
			return options.ToArray();
		}

		// ---- the game ----

		private int NewGame( Player player, JObject body )
		{
			if( player.Game != null && player.Game.Status != "CLOSED" )
			{
				return 409;
			}
			var stakes = ( body?["hands"] as JArray ?? new JArray() )
				.Select( h => new { Id = (string)h["position"], Stake = float.Parse( (string)h["stake"], System.Globalization.CultureInfo.InvariantCulture ) } ).ToList();
			float total = stakes.Sum( s => s.Stake );
			if( stakes.Count == 0 || total <= 0 || stakes.Any( s => s.Stake > MaxBet ) )
			{
				return 400;
			}
			if( total > player.Balance )
			{
				return InsufficientFunds;
			}
			if( player.Staked + total > SpendingLimit )
			{
				return SpendingLimitExceeded;
			}
			player.Balance -= total;
			player.Staked += total;

			// The shoe lasts over rounds and is shuffled anew when a deck or less is left; forced
			// cards come off its top, in the order given.
			if( player.Shoe == null || player.Shoe.Count < 52 )
			{
				player.Shoe = NewShoe();
			}
			player.Shoe.InsertRange( 0, player.Forced );
			player.Forced.Clear();
			var game = new Game { Id = m_NextGameId++, Shoe = player.Shoe };
			foreach( var s in stakes )
			{
				game.Hands.Add( new Hand { Id = s.Id, Stake = s.Stake } );
			}
			player.Game = game;
			// Deal order: a card to each hand, the dealer's up card, a second card to each hand, the hole card.
			foreach( var hand in game.Hands ) hand.Cards.Add( Draw( game ) );
			game.Dealer.Cards.Add( Draw( game ) );
			foreach( var hand in game.Hands ) hand.Cards.Add( Draw( game ) );
			game.Dealer.Cards.Add( Draw( game ) );

			foreach( var hand in game.Hands.Where( h => Value( h.Cards ) == 21 ) )
			{
				hand.Status = "blackjack";
			}
			if( Rank( game.Dealer.Cards[0] ) == "a" )
			{
				game.AwaitingAceChoice = true;
				return 200;
			}
			PeekAndPlay( player, game );
			return 200;
		}

		private int Act( Player player, Game game, string action, JObject body )
		{
			if( action == "close" )
			{
				if( game.Status != "FINISHED" ) return 409;
				game.Status = "CLOSED";
				game.Action = "close";
				return 200;
			}
			if( !Options( player, game ).Contains( action ) )
			{
				return 409;
			}
			var hand = game.Hands.FirstOrDefault( h => h.Status == "playing" );
			switch( action )
			{
				case "ace-up-choice":
					foreach( var choice in body?["choices"] as JArray ?? new JArray() )
					{
						var chosen = game.Hands.FirstOrDefault( h => h.Id == (string)choice["position"] );
						if( chosen == null ) continue;
						if( (bool?)choice["evenMoney"] == true && chosen.Status == "blackjack" )
						{
							chosen.Status = "evenMoney";
							chosen.Winnings = chosen.Stake * 2;
						}
						else if( (bool?)choice["insured"] == true && chosen.Status != "blackjack" )
						{
							if( player.Balance < chosen.Stake / 2 ) return InsufficientFunds;
							chosen.Insured = true;
							chosen.InsuranceStake = chosen.Stake / 2;
							player.Balance -= chosen.InsuranceStake;
						}
					}
					game.AwaitingAceChoice = false;
					game.Action = "choice";
					PeekAndPlay( player, game );
					return 200;
				case "hit":
					hand.Cards.Add( Draw( game ) );
					break;
				case "double":
					player.Balance -= hand.Stake;
					hand.Stake *= 2;
					hand.IsDoubled = true;
					hand.Cards.Add( Draw( game ) );
					hand.Status = Value( hand.Cards ) > 21 ? "busted" : "stood";
					break;
				case "stand":
					hand.Status = "stood";
					break;
				case "surrender":
					hand.Status = "surrendered";
					hand.Winnings = hand.Stake / 2;
					break;
				case "split":
					player.Balance -= hand.Stake;
					game.Splits++;
					var second = new Hand { Id = hand.Id + "-" + ( game.Splits + 1 ), Stake = hand.Stake, IsSplitHand = true, SplitFrom = hand.Id };
					hand.IsSplitHand = true;
					second.Cards.Add( hand.Cards[1] );
					hand.Cards.RemoveAt( 1 );
					game.Hands.Insert( game.Hands.IndexOf( hand ) + 1, second );
					hand.Cards.Add( Draw( game ) );
					second.Cards.Add( Draw( game ) );
					// Split aces take one card each and stand.
					if( Rank( hand.Cards[0] ) == "a" )
					{
						hand.Status = "stood";
						second.Status = "stood";
					}
					break;
			}
			game.Acted = true;
			game.Action = action;
			if( hand.Status == "playing" && Value( hand.Cards ) >= 21 )
			{
				hand.Status = Value( hand.Cards ) > 21 ? "busted" : "stood";
			}
			NextHand( player, game );
			return 200;
		}

		/// <summary>With a ten or an ace up the dealer looks at the hole card; a dealer blackjack ends the round.</summary>
		private void PeekAndPlay( Player player, Game game )
		{
			var up = Rank( game.Dealer.Cards[0] );
			if( ( up == "a" || CardValue( up ) == 10 ) && Value( game.Dealer.Cards ) == 21 )
			{
				Finish( player, game );
				return;
			}
			NextHand( player, game );
		}

		private void NextHand( Player player, Game game )
		{
			if( game.Hands.Any( h => h.Status == "playing" ) )
			{
				return;
			}
			var next = game.Hands.FirstOrDefault( h => h.Status == "playable" );
			if( next != null )
			{
				next.Status = "playing";
				return;
			}
			Finish( player, game );
		}

		private void Finish( Player player, Game game )
		{
			int dealerValue = Value( game.Dealer.Cards );
			bool dealerBlackjack = dealerValue == 21 && game.Dealer.Cards.Count == 2;
			// The dealer draws only while a hand still stands against it.
			if( !dealerBlackjack && game.Hands.Any( h => h.Status == "stood" || h.Status == "playing" || h.Status == "playable" ) )
			{
				while( dealerValue < 17 || ( dealerValue == 17 && SoftSeventeenHit && IsSoft( game.Dealer.Cards ) ) )
				{
					game.Dealer.Cards.Add( Draw( game ) );
					dealerValue = Value( game.Dealer.Cards );
				}
			}
			game.Dealer.Status = dealerBlackjack ? "blackjack" : dealerValue > 21 ? "busted" : "stood";

			foreach( var hand in game.Hands )
			{
				int value = Value( hand.Cards );
				if( hand.Status == "playing" || hand.Status == "playable" )
				{
					hand.Status = "stood";
				}
				if( hand.Insured && dealerBlackjack )
				{
					hand.InsuranceWinnings = hand.InsuranceStake * 3;
				}
				switch( hand.Status )
				{
					case "blackjack":
						hand.Winnings = dealerBlackjack ? hand.Stake : hand.Stake * 2.5f;
						break;
					case "stood":
						hand.Winnings = dealerBlackjack ? 0 : dealerValue > 21 || value > dealerValue ? hand.Stake * 2 : value == dealerValue ? hand.Stake : 0;
						break;
					case "busted":
						hand.Winnings = 0;
						break;
				}
				player.Balance += hand.Winnings + hand.InsuranceWinnings;
			}
			game.Status = "FINISHED";
		}

		// ---- cards ----

		private List<string> NewShoe()
		{
			var shoe = new List<string>();
			for( int deck = 0; deck < 6; ++deck )
				foreach( var suit in "chsd" )
					foreach( var rank in new[] { "a", "2", "3", "4", "5", "6", "7", "8", "9", "10", "j", "q", "k" } )
						shoe.Add( suit + rank );
			for( int i = shoe.Count - 1; i > 0; --i )
			{
				int j = m_Random.Next( i + 1 );
				var t = shoe[i]; shoe[i] = shoe[j]; shoe[j] = t;
			}
			return shoe;
		}

		private static string Draw( Game game )
		{
			var card = game.Shoe[0];
			game.Shoe.RemoveAt( 0 );
			return card;
		}

		private static string Rank( string card ) => card.Substring( 1 ) == "t" ? "10" : card.Substring( 1 );

		private static int CardValue( string rank ) => rank == "a" ? 1 : rank == "j" || rank == "q" || rank == "k" ? 10 : int.Parse( rank );

		/// <summary>The best total: one ace counts 11 when that does not bust the hand.</summary>
		private static int Value( IEnumerable<string> cards )
		{
			int total = cards.Sum( c => CardValue( Rank( c ) ) );
			return cards.Any( c => Rank( c ) == "a" ) && total + 10 <= 21 ? total + 10 : total;
		}

		private static bool IsSoft( IEnumerable<string> cards )
		{
			int total = cards.Sum( c => CardValue( Rank( c ) ) );
			return cards.Any( c => Rank( c ) == "a" ) && total + 10 <= 21;
		}

		private static void Reply( HttpListenerContext context, int status, JObject document )
		{
			try
			{
				context.Response.StatusCode = status;
				if( document != null && status >= 200 && status < 300 )
				{
					var bytes = Encoding.UTF8.GetBytes( document.ToString( Formatting.None ) );
					context.Response.ContentType = "application/json";
					context.Response.ContentLength64 = bytes.Length;
					context.Response.OutputStream.Write( bytes, 0, bytes.Length );
				}
				context.Response.Close();
			}
			catch( Exception ) { }
		}
	}
}
