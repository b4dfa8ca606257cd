// Bindings for the casino library's Android views (com.mirilor.casino.views) that the app's
// casino renderers host, written in the binding generator's shape from their callers (members:
// only those called). A view is made on the managed side; what it shows comes from the Java
// library, so each of its own members throws JniUnavailableException here.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Casino.Views {

	[Register ("com/mirilor/casino/views/GameCarouselView", DoNotGenerateAcw=true)]
	public partial class GameCarouselView : global::Android.Views.ViewGroup {
		public GameCarouselView (Context context, global::Com.Mirilor.Xit.Gaming.Casino.Model.GamesModel gamesModel) : base (context) { }
	}

	[Register ("com/mirilor/casino/views/GameInfoModalView", DoNotGenerateAcw=true)]
	public partial class GameInfoModalView : global::Android.Views.ViewGroup {
		public GameInfoModalView (Context context) : base (context) { }
		public void Initialize (string launchContext, string gameGuid, IDictionary<string, Java.Lang.Object> analyticProperties) => throw new JniUnavailableException ("GameInfoModalView.initialize");
	}

	[Register ("com/mirilor/casino/views/SearchView", DoNotGenerateAcw=true)]
	public partial class SearchView : global::Android.Views.ViewGroup {
		public SearchView (Context context, global::Kotlin.Jvm.Functions.IFunction0 onCloseTapped, bool isExpanded) : base (context) { }
		public void Initialize (string[] suggestedGameGuids) => throw new JniUnavailableException ("SearchView.initialize");
		public void ExpandSearchView () => throw new JniUnavailableException ("SearchView.expandSearchView");
		public void CollapseSearchView () => throw new JniUnavailableException ("SearchView.collapseSearchView");
	}

	[Register ("com/mirilor/casino/views/CasinoLobbyView", DoNotGenerateAcw=true)]
	public partial class CasinoLobbyView : global::Android.Views.ViewGroup {
		public CasinoLobbyView (Context context, global::Com.Mirilor.Xit.Gaming.Casino.Model.GamesModel recentlyPlayedModel) : base (context) { }
		public void UpdateRecentlyPlayedGames () => throw new JniUnavailableException ("CasinoLobbyView.updateRecentlyPlayedGames");
	}

	[Register ("com/mirilor/casino/views/PPWView", DoNotGenerateAcw=true)]
	public partial class PPWView : global::Android.Views.ViewGroup {
		public PPWView (Context context, global::Kotlin.Jvm.Functions.IFunction2 onSizeChanged) : base (context) { }
		public void SyncVisibility (bool isVisible) => throw new JniUnavailableException ("PPWView.syncVisibility");
		public void TrackSizeChangedEvent (bool isNative, string eventId, bool isVisible) => throw new JniUnavailableException ("PPWView.trackSizeChangedEvent");
	}
}
