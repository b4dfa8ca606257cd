using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.SDK.Player;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dorvitro.Module.OBSAVO.Response
{
	/// <summary>
	/// Link-following JSON client of the game server. Connect reads the entry document at hostURL
	/// (the casino passes the server's "/rgs/game" address); every later request follows a link named in the last document (an action request
	/// follows the link named by its identifier). Requests run one at a time in the background and
	/// their documents are handed out on the game's thread by ProcessResponses: player balance,
	/// session parameters, game definition, player settings and game state, in that order. A
	/// failed request reports its HTTP status (0 when the server can't be reached).
	/// </summary>
	public class OBSAVONetworkLayer<TDefinition, TState, TConfig>
		where TDefinition : class
		where TState : class, IGameState
		where TConfig : class
	{
		public event Action<NetworkState> OnStateChanged;
		public event Action<TConfig> OnPlayerConfigReceived;
		public event Action<TDefinition> OnGameDefinitonReceived;
		public event Action<OBSAVOParameters> OnGameParametersReceived;
		public event Action<TState> OnGameStateReceived;
		public event Action<HttpStatusCode> OnResponseFailed;

		private static readonly HttpClient s_Client = new HttpClient { Timeout = TimeSpan.FromSeconds( 30 ) };

		private readonly ConcurrentQueue<Action> m_Responses = new ConcurrentQueue<Action>();
		private readonly object m_SendLock = new object();
		private Task m_LastRequest = Task.CompletedTask;
		private int m_RequestsInFlight;

		private PlayerAccount m_Player;
		private string m_EntryURL;
		private Dictionary<string, OBSAVOLink> m_Links = new Dictionary<string, OBSAVOLink>();

		public NetworkState State { get; private set; } = NetworkState.Disconnected;

		/// <summary>The link to the player's unfinished game, while the server offers one.</summary>
		public OBSAVOLink RestoreGameLink => GetLink( "restore-game" );

		public OBSAVOLink GetLink( string rel )
		{
			if( rel != null && m_Links.TryGetValue( rel, out var link ) )
			{
				return link;
			}
			return null;
		}

		/// <summary>Opens the session: reads the entry document with gameParams as its query.</summary>
		public void Connect( PlayerAccount player, string hostURL, IDictionary<string, string> gameParams )
		{
			m_Player = player;
			var query = string.Join( "&", gameParams.Select( kv => Uri.EscapeDataString( kv.Key ) + "=" + Uri.EscapeDataString( kv.Value ?? "" ) ) );
			m_EntryURL = hostURL + ( query.Length > 0 ? ( hostURL.Contains( "?" ) ? "&" : "?" ) + query : "" );
			Reconnect();
		}

		/// <summary>Reads the entry document again, as at Connect.</summary>
		public void Reconnect()
		{
			m_Links.Clear();
			SetState( NetworkState.Connecting );
			Send( HttpMethod.Get, m_EntryURL, null );
		}

		/// <summary>Follows a link; with data the data is sent as the JSON body.</summary>
		public void FollowLink( OBSAVOLink link, object data )
		{
			var method = new HttpMethod( string.IsNullOrEmpty( link.method ) ? ( data == null ? "GET" : "POST" ) : link.method.ToUpperInvariant() );
			Send( method, link.href, data );
		}

		/// <summary>Sends a game action through the link named by its identifier, e.g. "hit" or "new-game".</summary>
		public void RequestAction( IOGAActionRequest request )
		{
			var link = GetLink( request.GetIdentifier() );
			if( link == null )
			{
				// The server offers no such action now.
				m_Responses.Enqueue( () => OnResponseFailed?.Invoke( HttpStatusCode.Conflict ) );
				return;
			}
			FollowLink( new OBSAVOLink { href = link.href, method = "POST" }, request );
		}

		public void RequestPlayerConfig()
		{
			var link = GetLink( "player-config" );
			if( link != null )
			{
				Send( HttpMethod.Get, link.href, null );
			}
		}

		/// <summary>Stores the player's settings; the callback hears whether the server took them.</summary>
		public void UploadPlayerConfig( TConfig config, Action<bool> callback )
		{
			var link = GetLink( "player-config" );
			if( link == null )
			{
				callback?.Invoke( false );
				return;
			}
			Send( HttpMethod.Put, link.href, config, callback );
		}

		/// <summary>Asks the server to deal the next round from the given cards (a test server feature).</summary>
		public void RequestGameForce( string force )
		{
			var link = GetLink( "force" );
			if( link != null )
			{
				Send( HttpMethod.Post, link.href, new { force } );
			}
		}

		/// <summary>Hands out every response that arrived since the last call, on the caller's thread.</summary>
		public void ProcessResponses()
		{
			while( m_Responses.TryDequeue( out var response ) )
			{
				response();
			}
		}

		private void SetState( NetworkState state )
		{
			if( State != state )
			{
				State = state;
				OnStateChanged?.Invoke( state );
			}
		}

		private void Send( HttpMethod method, string url, object body, Action<bool> callback = null )
		{
			var authToken = m_Player?.AuthToken;
			if( State == NetworkState.Connected )
			{
				SetState( NetworkState.IssuingAction );
			}
			lock( m_SendLock )
			{
				++m_RequestsInFlight;
				m_LastRequest = m_LastRequest.ContinueWith( _ => Run( method, url, body, authToken, callback ) ).Unwrap();
			}
		}

		private async Task Run( HttpMethod method, string url, object body, string authToken, Action<bool> callback )
		{
			HttpStatusCode status = 0;
			string text = null;
			try
			{
				using( var request = new HttpRequestMessage( method, url ) )
				{
					if( !string.IsNullOrEmpty( authToken ) )
					{
						request.Headers.Authorization = new AuthenticationHeaderValue( "Bearer", authToken );
					}
					if( body != null )
					{
						request.Content = new StringContent( JsonConvert.SerializeObject( body ), Encoding.UTF8, "application/json" );
					}
					using( var response = await s_Client.SendAsync( request ).ConfigureAwait( false ) )
					{
						status = response.StatusCode;
						text = await response.Content.ReadAsStringAsync().ConfigureAwait( false );
					}
				}
			}
			catch( Exception )
			{
				status = 0;
			}

			bool ok = (int)status >= 200 && (int)status < 300;
			OBSAVODocument document = null;
			if( ok && !string.IsNullOrWhiteSpace( text ) )
			{
				try
				{
					document = JsonConvert.DeserializeObject<OBSAVODocument>( text );
				}
				catch( JsonException )
				{
					ok = false;
				}
			}
			m_Responses.Enqueue( () => Dispatch( ok, status, document, callback ) );
		}

		private void Dispatch( bool ok, HttpStatusCode status, OBSAVODocument document, Action<bool> callback )
		{
			lock( m_SendLock )
			{
				--m_RequestsInFlight;
			}
			if( !ok )
			{
				if( State != NetworkState.Connecting )
				{
					SetState( NetworkState.Connected );
				}
				callback?.Invoke( false );
				OnResponseFailed?.Invoke( status );
				return;
			}

			if( m_RequestsInFlight == 0 )
			{
				SetState( NetworkState.Connected );
			}
			if( document != null )
			{
				if( document.links != null )
				{
					m_Links = document.links;
				}
				if( document.player?.balance != null )
				{
					m_Player?.Synchronize( document.player );
				}
				if( document.parameters != null )
				{
					OnGameParametersReceived?.Invoke( document.parameters );
				}
				if( document.definition != null && document.definition.Type != JTokenType.Null )
				{
					OnGameDefinitonReceived?.Invoke( document.definition.ToObject<TDefinition>() );
				}
				if( document.config != null && document.config.Type != JTokenType.Null )
				{
					OnPlayerConfigReceived?.Invoke( document.config.ToObject<TConfig>() );
				}
				if( document.game != null )
				{
					OnGameStateReceived?.Invoke( document.game.Type == JTokenType.Null ? null : document.game.ToObject<TState>() );
				}
			}
			callback?.Invoke( true );
		}
	}
}
