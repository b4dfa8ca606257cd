/*
 * Exposes a Java frame-rate tracker to .NET as a managed peer that extends FrameRateTracker and
 * also serves as a Choreographer vsync callback. Every member resolves through the single static
 * _members table, which ties this managed type to its JNI class name. OnVsync sends the frame data
 * across to the Java onVsync method and does no work in managed code. The only constructor wraps a
 * Java object that already exists rather than creating one.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/analytics/dropframe/AdaptiveFrameRateTracker", DoNotGenerateAcw=true)]
	public sealed partial class AdaptiveFrameRateTracker : global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTracker, global::Android.Views.Choreographer.IVsyncCallback {

		/// <summary>
		/// Raw JNI handle of this Java class, read from _members so that it agrees with
		/// ThresholdClass and JniPeerMembers; `new` hides an inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Reflection use only uses api compatible with trimming")]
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Reflection use only uses api compatible with trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Called by the runtime when a Java object needs a managed wrapper; transfer says whether
		/// this peer takes over the JNI reference it is handed.
		/// </summary>
		internal AdaptiveFrameRateTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("onVsync", "(Landroid/view/Choreographer$FrameData;)V", "")]
		public unsafe void OnVsync (global::Android.Views.Choreographer.FrameData? frameData)
		{
			// The id joins the method name and JNI signature; if either stops matching the Java
			// declaration, the lookup fails at call time.
			const string __id = "onVsync.(Landroid/view/Choreographer$FrameData;)V";
			try {
				// One stack slot for the one argument; a null frameData is sent as a null JNI
				// reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps frameData reachable until the call returns, so the handle read into __args
				// is not collected mid-call.
				global::System.GC.KeepAlive (frameData);
			}
		}

		/// <summary>
		/// Binds this type to its Java class path; every property and call in the class reads this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/analytics/dropframe/AdaptiveFrameRateTracker", typeof (AdaptiveFrameRateTracker));
	}
}
