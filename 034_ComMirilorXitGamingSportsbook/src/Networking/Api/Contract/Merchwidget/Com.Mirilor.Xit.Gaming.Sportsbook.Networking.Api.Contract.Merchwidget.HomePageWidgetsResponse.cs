/*
 * Wraps a Java object that holds one WidgetsResponse and lets C# code build it, read it and copy
 * it through JNI. Every member looks up its Java method by JNI signature in the shared static
 * _members table. It then calls that method nonvirtually on this instance's handle and wraps the
 * returned local reference as a managed peer. The public constructor creates the Java instance in
 * two steps around SetHandle, and it skips this when a handle is already bound.
 */
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget
{
	[Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/HomePageWidgetsResponse", DoNotGenerateAcw=true)]
	public sealed partial class HomePageWidgetsResponse : Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members, the same handle that ThresholdClass
		/// reports.
		/// </summary>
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
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// managed type this binding stands for; both are read from _members, so they follow
			// its class name.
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
		internal HomePageWidgetsResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java passes its handle to the internal constructor above, while managed code uses this
		/// one to create a new Java instance holding widgets.
		/// </summary>
		[Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse;)V", "")]
		public unsafe HomePageWidgetsResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.WidgetsResponse? widgets)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse;)V";
			// A nonzero Handle means a Java object is already bound to this peer, so the
			// constructor returns rather than creating a second Java instance.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null widgets is passed as a zero handle, so the Java constructor receives
				// null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((widgets == null) ? global::System.IntPtr.Zero : widgets.Handle);
				// StartCreateInstance allocates the Java object, SetHandle binds its local
				// reference to this peer and takes ownership of it, and only then does
				// FinishCreateInstance run the Java constructor with the argument.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the widgets wrapper reachable until the JNI call has finished, so its
				// handle stays valid while Java reads it; the finally block also covers failed
				// construction.
				global::System.GC.KeepAlive (widgets);
			}
		}

		/// <summary>
		/// Shared by every member of this class for method lookup; its class name must match the
		/// one in the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/HomePageWidgetsResponse", typeof (HomePageWidgetsResponse));

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.WidgetsResponse Widgets {
			[Android.Runtime.Register ("getWidgets", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse;", "")]
			get {
				const string __id = "getWidgets.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse;";
				// Takes no arguments. GetObject gets the returned local reference with
				// TransferLocalRef, so the wrapper owns it and nothing here has to delete it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.WidgetsResponse> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.WidgetsResponse Component1 ()
		{
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse;";
			// Calls the Java component1 method, which is a separate lookup from getWidgets
			// although it returns the same type.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.WidgetsResponse> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/HomePageWidgetsResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.HomePageWidgetsResponse? Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.WidgetsResponse? widgets)
		{
			const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/WidgetsResponse;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/HomePageWidgetsResponse;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((widgets == null) ? global::System.IntPtr.Zero : widgets.Handle);
				// Calls Java copy on this instance with the new widgets value and wraps the result
				// as a new peer; the return type allows null when Java returns no object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.HomePageWidgetsResponse> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (widgets);
			}
		}

	}
}
