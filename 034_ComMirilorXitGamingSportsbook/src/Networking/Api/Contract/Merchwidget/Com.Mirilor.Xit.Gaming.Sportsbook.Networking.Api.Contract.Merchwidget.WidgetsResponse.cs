/*
 * Wraps a Java object that holds a list of MerchandisingWidgetResponse. It sits between
 * HomePageWidgetsResponse, which holds one WidgetsResponse, and the widget responses, each of
 * which holds a list of ContentCardResponse. The constructor and Copy turn the managed list into a
 * Java list local reference, make the JNI call, and delete that reference in a finally block. The
 * getters wrap each returned list reference with TransferLocalRef. Every member reaches its Java
 * method through the shared _members table by name and JNI signature.
 */
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget
{
	[Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse", DoNotGenerateAcw=true)]
	public sealed partial class WidgetsResponse : Java.Lang.Object {
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This will be invoked by JNI when the managed peer is activated for an instance of this class
		// which does not also derive from Android.App.Activity, Android.App.Service,
		// Android.Content.ContentProvider, Android.Content.BroadcastReceiver or Android.App.Application.
		internal WidgetsResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe WidgetsResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.MerchandisingWidgetResponse> merchandisingWidgetsV1)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/util/List;)V";
			// Returns early when Java has already created the object and only the managed peer is
			// being attached, so no second Java instance is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The Java list is built from the managed list before the try block; this method owns
			// the resulting local reference.
			var native_merchandisingWidgetsV1 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.MerchandisingWidgetResponse>.ToLocalJniHandle (merchandisingWidgetsV1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_merchandisingWidgetsV1);
				// The order is required: the Java object is allocated, bound to this peer with
				// SetHandle, and only then is its constructor run with the list.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes the argument list reference whether or not construction succeeded, and
				// keeps the managed list alive until the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_merchandisingWidgetsV1);
				global::System.GC.KeepAlive (merchandisingWidgetsV1);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse", typeof (WidgetsResponse));

		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.MerchandisingWidgetResponse> MerchandisingWidgetsV1 {
			[Android.Runtime.Register ("getMerchandisingWidgetsV1", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMerchandisingWidgetsV1.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each access calls Java again and returns a fresh JavaList wrapper that owns the
				// returned reference, so two reads give two separate wrapper objects.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.MerchandisingWidgetResponse>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.MerchandisingWidgetResponse> Component1 ()
		{
			const string __id = "component1.()Ljava/util/List;";
			// Looks up the Java component1 method, which is separate from
			// getMerchandisingWidgetsV1 although both return the widget list.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.MerchandisingWidgetResponse>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[Android.Runtime.Register ("copy", "(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.WidgetsResponse Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.MerchandisingWidgetResponse> merchandisingWidgetsV1)
		{
			const string __id = "copy.(Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse;";
			var native_merchandisingWidgetsV1 = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.MerchandisingWidgetResponse>.ToLocalJniHandle (merchandisingWidgetsV1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_merchandisingWidgetsV1);
				// Calls Java copy on this instance with the new list and wraps the returned
				// WidgetsResponse as a new peer that owns its reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.WidgetsResponse> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument list reference is deleted in the finally block, after the return
				// value has already been wrapped, so it is freed even if the JNI call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_merchandisingWidgetsV1);
				global::System.GC.KeepAlive (merchandisingWidgetsV1);
			}
		}

	}
}
