/*
 * Binds a Java class that exposes no callable members here. The wrapper carries only the plumbing
 * needed to hold and identify Java instances of that class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Core.UI.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='CommonGenericReducerKt']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/core/ui/common/CommonGenericReducerKt", DoNotGenerateAcw=true)]
	public sealed partial class CommonGenericReducerKt : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class, resolved from its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/ui/common/CommonGenericReducerKt", typeof (CommonGenericReducerKt));

		/// <summary>
		/// Java class handle taken from _members, hiding the base class_ref.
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
		/// The threshold class and the threshold type both name this binding, and the runtime base
		/// class uses them when dispatching calls.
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
		/// Wraps an existing Java reference. With no public constructor, managed code cannot create
		/// new Java instances of this class.
		/// </summary>
		internal CommonGenericReducerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
