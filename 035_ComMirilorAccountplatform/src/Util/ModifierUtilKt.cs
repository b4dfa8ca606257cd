/*
 * Wraps the Java class com/mirilor/accountplatform/util/ModifierUtilKt as a sealed managed peer
 * that exposes no callable Java members, only the JNI lookup and handle properties that every
 * bound type carries.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mirilor.Accountplatform.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.util']/class[@name='ModifierUtilKt']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/util/ModifierUtilKt", DoNotGenerateAcw=true)]
	public sealed class ModifierUtilKt : global::Java.Lang.Object {
		/// <summary>
		/// Ties the JNI class name to this managed type; class_ref, JniPeerMembers and both
		/// threshold properties all read from this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/util/ModifierUtilKt", typeof (ModifierUtilKt));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this class's own JNI class and managed type
			// to the Java.Lang.Object base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, and it wraps an existing Java reference, so managed code
		/// cannot create a new instance of this class.
		/// </summary>
		internal ModifierUtilKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
