/*
 * Binds a Java class holding two integer constants, AVATAR_CINCH_ANIMATION_DURATION (200) and
 * ROTATION_ANIMATION_DURATION (1000), exposed here as C# const fields. Because they are const,
 * callers compile the numbers into their own code and nothing is read from Java at run time, so a
 * change on the Java side does not reach them. The remaining members only supply the JNI type
 * lookup through the shared _members, and instances arise only when the runtime wraps a Java
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Profile {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='ProfileViewKt']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/profile/ProfileViewKt", DoNotGenerateAcw=true)]
	public sealed partial class ProfileViewKt : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='ProfileViewKt']/field[@name='AVATAR_CINCH_ANIMATION_DURATION']"
		[Register ("AVATAR_CINCH_ANIMATION_DURATION")]
		public const int AvatarCinchAnimationDuration = (int) 200;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='ProfileViewKt']/field[@name='ROTATION_ANIMATION_DURATION']"
		[Register ("ROTATION_ANIMATION_DURATION")]
		public const int RotationAnimationDuration = (int) 1000;
		internal static IntPtr class_ref {
			get {
				// Returns the class handle held by _members rather than creating a new reference.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3051:'RequiresUnreferencedCode' annotations must match across all interface implementations or overrides.", Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every JNI lookup for this type goes through this one static _members.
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
		/// No public constructor is declared, so managed code can read the constants but cannot
		/// create a Java instance through this wrapper.
		/// </summary>
		internal ProfileViewKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once from the JNI class name; a mismatch in that name would surface only at run
		/// time, on first JNI use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/profile/ProfileViewKt", typeof (ProfileViewKt));

	}
}
