/*
 * Binds two Java classes to managed code, one for lobby middleware and one for lobby scroll
 * middleware. Neither exposes any Java methods here; each carries only its own static _members
 * table and the wrapper plumbing that lets an existing Java object of that class be referred to
 * from managed code. The two classes share no state: each resolves its class handle and managed
 * type through its own table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Redux.Casinolobby.Middleware {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.redux.casinolobby.middleware']/class[@name='CasinoLobbyMiddlewareKt']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/redux/casinolobby/middleware/CasinoLobbyMiddlewareKt", DoNotGenerateAcw=true)]
	public sealed partial class CasinoLobbyMiddlewareKt : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class handle through _members, which is declared further down. The
		/// property only reads it when called, so the field is already set by then.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Maps the Java class name to this managed type. class_ref, ThresholdClass and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/redux/casinolobby/middleware/CasinoLobbyMiddlewareKt", typeof (CasinoLobbyMiddlewareKt));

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
		/// No public constructor exists, so managed code can only wrap a Java reference it already
		/// has. transfer sets whether the wrapper owns that reference.
		/// </summary>
		internal CasinoLobbyMiddlewareKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.redux.casinolobby.middleware']/class[@name='CasinoLobbyScrollMiddlewareKt']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/redux/casinolobby/middleware/CasinoLobbyScrollMiddlewareKt", DoNotGenerateAcw=true)]
	public sealed partial class CasinoLobbyScrollMiddlewareKt : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The scroll middleware's own lookup table, separate from the one in the class above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/redux/casinolobby/middleware/CasinoLobbyScrollMiddlewareKt", typeof (CasinoLobbyScrollMiddlewareKt));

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
		/// Same wrapping-only constructor as the class above, so this class likewise cannot be
		/// created from managed code.
		/// </summary>
		internal CasinoLobbyScrollMiddlewareKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
