/*
 * Ties the Java class named in the Register attribute to a sealed managed peer that adds no
 * callable members of its own. Every member here only connects the peer to the Java interop
 * runtime, and each one reads the same static member table.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='GameLaunchProvider.DefaultImpls']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/init/GameLaunchProvider$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class GameLaunchProviderDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// One member table per type, keyed by the JNI class name. class_ref, JniPeerMembers,
		/// ThresholdClass and ThresholdType all read from it, so editing the name changes which
		/// Java class all four refer to.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/casino/init/GameLaunchProvider$DefaultImpls", typeof (GameLaunchProviderDefaultImpls));

		internal static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is internal, so only binding code wraps an existing Java handle. The transfer
		/// argument says whether this peer takes over that reference.
		/// </summary>
		internal GameLaunchProviderDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
