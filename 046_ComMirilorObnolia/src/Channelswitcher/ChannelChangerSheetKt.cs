/*
 * Wraps the Java class com/mirilor/obnolia/channelswitcher/ChannelChangerSheetKt, which has no
 * callable members in this wrapper. The type only carries what the runtime needs to map a Java
 * reference of this class onto a C# object. Its only constructor is internal and takes an existing
 * reference.
 */
#pragma warning disable 1591

using System;

namespace Com.Mirilor.Obnolia.Channelswitcher {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelChangerSheetKt']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/channelswitcher/ChannelChangerSheetKt", DoNotGenerateAcw=true)]
	public sealed partial class ChannelChangerSheetKt : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				// JNI class handle, found once through _members and hiding the base class version.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The peer members associated with this instance.</summary>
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

		// This constructor is non-public as it will be used by the runtime.
		internal ChannelChangerSheetKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name; a wrong name would only fail when
		/// the class is first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/obnolia/channelswitcher/ChannelChangerSheetKt", typeof (ChannelChangerSheetKt));
	}
}
#pragma warning restore 1591
