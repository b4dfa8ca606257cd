/*
 * Binds a Java class whose members are not exposed here. What remains is the plumbing that lets
 * the runtime hold and identify its instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Core.UI.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ModalKt']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/core/ui/common/ModalKt", DoNotGenerateAcw=true)]
	public sealed partial class ModalKt : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class, created once for the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/ui/common/ModalKt", typeof (ModalKt));

		/// <summary>
		/// Class handle from _members, hiding the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The threshold class and the threshold type name this binding itself, which the runtime
		/// base class uses for dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference and takes ownership as the transfer value directs.
		/// Managed code has no public way to create an instance.
		/// </summary>
		internal ModalKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
