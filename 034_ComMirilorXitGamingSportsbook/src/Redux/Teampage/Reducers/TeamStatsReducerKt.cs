/*
 * Gives .NET a sealed handle on a Java class without exposing any of its methods or fields. Only
 * the JNI plumbing that Java.Lang.Object requires is present, and it is resolved through the
 * static _members table built from the Java class name. With only an internal constructor,
 * instances exist only as runtime-made wrappers around Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Teampage.Reducers {

	[global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/sportsbook/redux/teampage/reducers/TeamStatsReducerKt", DoNotGenerateAcw=true)]
	public sealed class TeamStatsReducerKt : global::Java.Lang.Object {
		/// <summary>
		/// Internal callers get this Java class's JNI handle here; new keeps the base class handle
		/// from being used for this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads this table to reach the Java class registered in
		/// _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Supplies the JNI handle; ThresholdType below supplies the matching managed type for
			// the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.teampage.reducers']/class[@name='TeamStatsReducerKt']"
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/teampage/reducers/TeamStatsReducerKt", typeof (TeamStatsReducerKt));

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference; transfer says whether the
		/// wrapper owns the handle.
		/// </summary>
		internal TeamStatsReducerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
