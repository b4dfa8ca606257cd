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
}
