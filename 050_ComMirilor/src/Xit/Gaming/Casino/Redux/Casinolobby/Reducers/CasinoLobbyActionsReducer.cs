/*
 * Binds the lobby actions reducer Java class to a managed type. It exposes no Java methods, only
 * the static _members lookup and a constructor that wraps an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Redux.Casinolobby.Reducers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.redux.casinolobby.reducers']/class[@name='CasinoLobbyActionsReducerKt']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/redux/casinolobby/reducers/CasinoLobbyActionsReducerKt", DoNotGenerateAcw=true)]
	public sealed partial class CasinoLobbyActionsReducerKt : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Maps the Java class name to this managed type. Both the class handle and the threshold
		/// members resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/redux/casinolobby/reducers/CasinoLobbyActionsReducerKt", typeof (CasinoLobbyActionsReducerKt));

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
		/// Internal and wrapping-only, so managed code can only refer to Java objects of this class
		/// and never create them.
		/// </summary>
		internal CasinoLobbyActionsReducerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
