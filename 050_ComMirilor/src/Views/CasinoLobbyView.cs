/*
 * Binds a sealed Java view derived from FrameLayout that is built from a context and a GamesModel,
 * with optional attributes and default style. Each of the three constructors packs its arguments
 * into a stack buffer of JNI values, has the runtime allocate and construct the Java view with the
 * matching descriptor, and keeps the object arguments alive until that finishes. After
 * construction, the ProductConfigProvider property reads and writes a provider through the Java
 * getter and setter, and UpdateRecentlyPlayedGames calls a no-argument Java method. All of these
 * go through one shared static member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.views']/class[@name='CasinoLobbyView']"
	[global::Android.Runtime.Register ("com/mirilor/views/CasinoLobbyView", DoNotGenerateAcw=true)]
	public sealed partial class CasinoLobbyView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// JNI handle of the Java view class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides tie member lookups, the class handle and the managed type to this
		/// binding's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a view that already exists in Java; transfer says whether
		/// the incoming reference is owned here.
		/// </summary>
		internal CasinoLobbyView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.views']/class[@name='CasinoLobbyView']/constructor[@name='CasinoLobbyView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.xit.gaming.casino.model.GamesModel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/model/GamesModel;)V", "")]
		public unsafe CasinoLobbyView (global::Android.Content.Context? context, global::Com.Mirilor.Xit.Gaming.Casino.Model.GamesModel? recentlyPlayedGames) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java view is already built and is activating this managed
			// peer, so no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments are passed as zero handles, which JNI sees as Java null; non-null
				// ones are read through a cast to Java.Lang.Object.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((recentlyPlayedGames == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recentlyPlayedGames).Handle);
				// The descriptor selects the Java constructor taking Context and GamesModel.
				// SetHandle takes over the local reference before FinishCreateInstance, so the
				// peer is registered before constructor code can call back, and both steps get the
				// same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/model/GamesModel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/model/GamesModel;)V", this, __args);
			} finally {
				// The buffer holds only raw handles, so these calls keep the wrappers, and their
				// Java references, alive until construction ends, even if it throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (recentlyPlayedGames);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.views']/class[@name='CasinoLobbyView']/constructor[@name='CasinoLobbyView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.xit.gaming.casino.model.GamesModel'] and parameter[3][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/model/GamesModel;Landroid/util/AttributeSet;)V", "")]
		public unsafe CasinoLobbyView (global::Android.Content.Context? context, global::Com.Mirilor.Xit.Gaming.Casino.Model.GamesModel? recentlyPlayedGames, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same steps as the two-argument constructor, with attrs in the third slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((recentlyPlayedGames == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recentlyPlayedGames).Handle);
				__args [2] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/model/GamesModel;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/model/GamesModel;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (recentlyPlayedGames);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.views']/class[@name='CasinoLobbyView']/constructor[@name='CasinoLobbyView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.mirilor.xit.gaming.casino.model.GamesModel'] and parameter[3][@type='android.util.AttributeSet'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/model/GamesModel;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CasinoLobbyView (global::Android.Content.Context? context, global::Com.Mirilor.Xit.Gaming.Casino.Model.GamesModel? recentlyPlayedGames, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((recentlyPlayedGames == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recentlyPlayedGames).Handle);
				__args [2] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed by value as a JNI int, so, unlike the three object
				// arguments, it needs no handle and no KeepAlive below.
				__args [3] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/model/GamesModel;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/mirilor/xit/gaming/casino/model/GamesModel;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (recentlyPlayedGames);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// One static table shared by all three constructors, the property and the method; it
		/// caches the constructor and method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/views/CasinoLobbyView", typeof (CasinoLobbyView));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.views']/class[@name='CasinoLobbyView']/method[@name='getProductConfigProvider' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProvider? ProductConfigProvider {
			// The getter and setter are bound separately to the Java getProductConfigProvider and
			// setProductConfigProvider methods, and each call goes to Java with nothing cached on
			// the managed side.
			[Register ("getProductConfigProvider", "()Lcom/mirilor/xit/gaming/casino/init/ProductConfigProvider;", "")]
			get {
				const string __id = "getProductConfigProvider.()Lcom/mirilor/xit/gaming/casino/init/ProductConfigProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and returns it typed as the
				// provider interface; the result may be null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IProductConfigProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProductConfigProvider", "(Lcom/mirilor/xit/gaming/casino/init/ProductConfigProvider;)V", "")] set {
				const string __id = "setProductConfigProvider.(Lcom/mirilor/xit/gaming/casino/init/ProductConfigProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as Java null. Otherwise the value is cast to
					// Java.Lang.Object, so an implementation not derived from it throws
					// InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the provider's wrapper alive until the setter call returns, since only
					// its raw handle is in the buffer.
					global::System.GC.KeepAlive (value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.views']/class[@name='CasinoLobbyView']/method[@name='updateRecentlyPlayedGames' and count(parameter)=0]"
		[Register ("updateRecentlyPlayedGames", "()V", "")]
		public unsafe void UpdateRecentlyPlayedGames ()
		{
			const string __id = "updateRecentlyPlayedGames.()V";
			// Takes no arguments and returns nothing; the call is nonvirtual because the class is
			// sealed.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

	}
}
