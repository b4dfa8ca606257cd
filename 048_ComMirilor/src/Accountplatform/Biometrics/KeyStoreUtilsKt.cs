/*
 * Wraps a Java class that exposes no members here, so the managed type carries only the interop
 * plumbing: a static JNI member table, the class handle resolved from it, and a constructor
 * through which the runtime wraps an existing Java instance. No public constructor is shown, so
 * instances can only come from existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Biometrics {



	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.biometrics']/class[@name='KeyStoreUtilsKt']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/accountplatform/biometrics/KeyStoreUtilsKt", DoNotGenerateAcw=true)]
	public sealed partial class KeyStoreUtilsKt : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from the shared member table instead of being looked
		/// up by name on each use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so inherited calls resolve
		/// against this Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdType and ThresholdClass let the base class compare an instance's runtime type
		/// against this binding when it chooses how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1808:Avoid unnecessary allocations or stack spills", Justification="ACW activation shouldn't occur on hot paths")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the given reference.
		/// </summary>
		internal KeyStoreUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One static table built from the JNI class name and the managed type; every member lookup
		/// for this class goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/biometrics/KeyStoreUtilsKt", typeof (KeyStoreUtilsKt));

	}
}
