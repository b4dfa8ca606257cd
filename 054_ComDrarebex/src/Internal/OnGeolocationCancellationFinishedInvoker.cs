/*
 * Concrete peer that wraps Java objects of the abstract class when no managed subclass exists for
 * them. It implements the one abstract member, Values(Object…), by forwarding the call to the Java
 * implementation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Drarebex.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']"
	[global::Android.Runtime.Register ("com/drarebex/internal/onGeolocationCancellationFinished", DoNotGenerateAcw=true)]
	internal class OnGeolocationCancellationFinishedInvoker : OnGeolocationCancellationFinished {

		/// <summary>
		/// Only a handle constructor exists, so instances wrap Java objects that already exist and
		/// never create new ones.
		/// </summary>
		public OnGeolocationCancellationFinishedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Peer members of its own, keyed to the invoker type, so ManagedPeerType reports this
		/// class rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/drarebex/internal/onGeolocationCancellationFinished", typeof (OnGeolocationCancellationFinishedInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onGeolocationCancellationFinished']/method[@name='values' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("values", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetValues_arrayLjava_lang_Object_Handler")]
		public override unsafe global::Java.Lang.Object? Values (params global::Java.Lang.Object?[]? p0)
		{
			// p0 is copied into a Java array, and the Java values method is called through an
			// abstract-method invocation. The returned local reference is wrapped with
			// TransferLocalRef, so the wrapper owns and releases it. In finally, Java's writes to
			// the array are copied back into p0.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "values.([Ljava/lang/Object;)Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}
#pragma warning restore 1591
	}
}
