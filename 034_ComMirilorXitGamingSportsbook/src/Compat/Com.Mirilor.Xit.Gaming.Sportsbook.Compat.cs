// Bindings for sportsbook library views that this part's other bindings don't hold but the
// app's renderers host, written in the binding generator's shape from their callers (members:
// only those called). A view is made on the managed side; its content comes from the Java
// library.
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Compat {

	[Register ("com/mirilor/xit/gaming/sportsbook/compat/BottomSheetView", DoNotGenerateAcw=true)]
	public sealed partial class BottomSheetView : global::Android.Views.ViewGroup {
		public BottomSheetView (Context context, global::Kotlin.Jvm.Functions.IFunction0 onClose, string deepLink) : base (context) { }
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/compat/MyBetsView", DoNotGenerateAcw=true)]
	public sealed partial class MyBetsView : global::Android.Views.ViewGroup {
		public MyBetsView (Context context) : base (context) { }
		public void Appear () => throw new global::Java.Interop.JniUnavailableException ("MyBetsView.appear");
		public void Disappear () => throw new global::Java.Interop.JniUnavailableException ("MyBetsView.disappear");
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/compat/FavoritesWidgetMyAccountView", DoNotGenerateAcw=true)]
	public sealed partial class FavoritesWidgetMyAccountView : global::Android.Views.ViewGroup {
		public FavoritesWidgetMyAccountView (Context context) : base (context) { }
		public void RefreshWidget () => throw new global::Java.Interop.JniUnavailableException ("FavoritesWidgetMyAccountView.refreshWidget");
	}

	[Register ("com/mirilor/xit/gaming/sportsbook/compat/SearchPageView", DoNotGenerateAcw=true)]
	public sealed partial class SearchPageView : global::Android.Views.ViewGroup {
		public SearchPageView (Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, global::Kotlin.Jvm.Functions.IFunction0 onClose) : base (context) { }
		public void OnAppearing () => throw new global::Java.Interop.JniUnavailableException ("SearchPageView.onAppearing");
		public void OnDisappearing () => throw new global::Java.Interop.JniUnavailableException ("SearchPageView.onDisappearing");
	}
}
