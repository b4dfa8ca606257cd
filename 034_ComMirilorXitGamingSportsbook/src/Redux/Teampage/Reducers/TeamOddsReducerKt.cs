/*
 * Exposes a Java class to .NET as a sealed wrapper that declares no methods, fields or properties
 * of its own. Only the members Java.Lang.Object needs for JNI access are present. No public
 * constructor exists, so managed code cannot create an instance; any instance is a wrapper the
 * runtime builds around a live Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.Reducers {

	[global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/sportsbook/redux/teampage/reducers/TeamOddsReducerKt", DoNotGenerateAcw=true)]
	public sealed class TeamOddsReducerKt : global::Java.Lang.Object {
		/// <summary>
		/// Internal access to this Java class's JNI handle. new keeps the inherited handle from
		/// being returned for this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class looks up Java members through this table. Its Java class name must match
		/// the Java class exactly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is paired with ThresholdClass's JNI handle
		/// for the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage.reducers']/class[@name='TeamOddsReducerKt']"
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/teampage/reducers/TeamOddsReducerKt", typeof (TeamOddsReducerKt));

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference; transfer decides whether the
		/// wrapper owns that handle.
		/// </summary>
		internal TeamOddsReducerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
