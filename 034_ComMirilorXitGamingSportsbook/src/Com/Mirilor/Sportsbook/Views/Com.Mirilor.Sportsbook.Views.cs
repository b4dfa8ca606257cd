// Bindings for the sportsbook library's live views (com.mirilor.sportsbook.views) that the app's
// renderers host, written in the binding generator's shape from their callers (members: only
// those called). A view is made on the managed side; its content comes from the Java library.
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Mirilor.Sportsbook.Views {

	[Register ("com/mirilor/sportsbook/views/LiveInGameView", DoNotGenerateAcw=true)]
	public sealed partial class LiveInGameView : global::Android.Views.ViewGroup {
		public LiveInGameView (Context context) : base (context) { }
	}
}
