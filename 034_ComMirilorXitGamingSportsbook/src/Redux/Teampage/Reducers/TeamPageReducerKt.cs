/*
 * Binds a Java class to a sealed .NET type that has no callable API of its own, only the plumbing
 * Java.Lang.Object relies on. All JNI class lookups go through the static _members table, which is
 * keyed by the class's Java name. The constructor is internal, so instances come only from the
 * runtime wrapping Java objects it already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.Reducers {

	[global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/sportsbook/redux/teampage/reducers/TeamPageReducerKt", DoNotGenerateAcw=true)]
	public sealed class TeamPageReducerKt : global::Java.Lang.Object {
		/// <summary>
		/// Hands internal callers the JNI class handle from _members; new hides the base class
		/// version.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class reaches this Java class's members through this table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this class's JNI handle to the base class, just as ThresholdType reports its
			// managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage.reducers']/class[@name='TeamPageReducerKt']"
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/teampage/reducers/TeamPageReducerKt", typeof (TeamPageReducerKt));

		/// <summary>
		/// The runtime uses this to wrap a live Java reference; transfer states how ownership of
		/// that handle passes to the wrapper.
		/// </summary>
		internal TeamPageReducerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
