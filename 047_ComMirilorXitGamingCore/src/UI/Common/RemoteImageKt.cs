/*
 * Gives managed code one static entry point into a Java class. DefaultRemoteImageError takes two
 * strings and returns a Kotlin one-argument function object built on the Java side. Both strings
 * are turned into Java strings, passed to the static method, and freed afterwards. The rest of the
 * class is binding plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Core.UI.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='RemoteImageKt']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/core/ui/common/RemoteImageKt", DoNotGenerateAcw=true)]
	public sealed partial class RemoteImageKt : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table used to find the static method by its JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/ui/common/RemoteImageKt", typeof (RemoteImageKt));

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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The class offers no public constructor.
		/// </summary>
		internal RemoteImageKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='RemoteImageKt']/method[@name='defaultRemoteImageError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("defaultRemoteImageError", "(Ljava/lang/String;Ljava/lang/String;)Lkotlin/jvm/functions/Function1;", "")]
		public static unsafe global::Kotlin.Jvm.Functions.IFunction1 DefaultRemoteImageError (string? domain, string? image)
		{
			const string __id = "defaultRemoteImageError.(Ljava/lang/String;Ljava/lang/String;)Lkotlin/jvm/functions/Function1;";
			// Both Java strings are created before the try, so the finally block can delete them
			// after the call whether it returns or throws.
			var native_domain = JNIEnv.NewString (domain);
			var native_image = JNIEnv.NewString (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_domain);
				__args [1] = new JniArgumentValue (native_image);
				// This is a static call, so no instance is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is taken over by the wrapper and typed only as
				// IFunction1. What the function does when invoked is decided by the Java code.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_domain);
				JNIEnv.DeleteLocalRef (native_image);
			}
		}
	}
}
