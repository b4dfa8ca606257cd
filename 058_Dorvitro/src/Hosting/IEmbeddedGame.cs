using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Dorvitro.Hosting
{
	/*
	 * An abstract Xamarin-compliant container for a graphical UI
	 */
	public interface IEmbeddedGame
	{
		string GetIdentifier();

		View View { get; }
		int Width { get; }
		int Height { get; }
		IDictionary<string,string> Parameters { get; }
		bool Initialized { get; }

		/// <summary>
		/// Startup takes the token the game runs with and may be called again to restart.
		/// </summary>
		void Startup( string authToken );
		void Shutdown();
	}

	/*
	 * An abstract Xamarin-compliant service to manage and provide an IEmbeddedGame for a Xamarin Page.
	 */
	public interface IGameHost
	{
		/// <summary>
		/// May hand back a cached instance whose state survives page changes; null means no game is
		/// registered for the requested type.
		/// </summary>
		IEmbeddedGame GetOrCreateGame( int width, int height, IDictionary<string,string> gameParams );

		IEmbeddedGame CreateGame( int width, int height, IDictionary<string,string> gameParams );
		void RemoveGame( IEmbeddedGame game );

		void ClearGameCache();

		event Action<object,object,object> OnGameEvent;
		event Action<bool> GameInProgressChanged;
		event Action<HtmlWebViewSource> WebViewRequested;
		event Action BalanceChanged;
	}
}
