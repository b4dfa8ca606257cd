/*
 * Lets managed code and Java exchange tracking events as property maps keyed by string, through
 * one interface with a single TrackEvent method. When Java supplies an object that has no managed
 * implementation, the invoker class wraps it, checks its class, and forwards TrackEvent to Java by
 * turning the dictionary into a Java map. When Java calls trackEvent on a managed implementation,
 * the static handler turns the incoming map into a dictionary and calls the managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Core.Tracking {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.core.tracking']/interface[@name='EventTrackingBridge']"
	[Register ("com/mirilor/xit/gaming/core/tracking/EventTrackingBridge", "", "Com.Mirilor.Xit.Gaming.Core.Tracking.IEventTrackingBridgeInvoker")]
	public partial interface IEventTrackingBridge : IJavaObject, IJavaPeerable {

		/// <summary>
		/// The third Register argument names the handler method and the invoker type that the
		/// runtime uses to route Java calls into managed implementations.
		/// </summary>
		[Register ("trackEvent", "(Ljava/util/Map;)V", "GetTrackEvent_Ljava_util_Map_Handler:Com.Mirilor.Xit.Gaming.Core.Tracking.IEventTrackingBridgeInvoker, MiriLor.Xit.Bindings.Android.Gaming.Core")]
		void TrackEvent (System.Collections.Generic.IDictionary<string, Java.Lang.Object?>? props);
	}

	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/core/tracking/EventTrackingBridge", DoNotGenerateAcw = true)]
	internal class IEventTrackingBridgeInvoker : global::Java.Lang.Object, IEventTrackingBridge {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/tracking/EventTrackingBridge", typeof (IEventTrackingBridgeInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own runtime class. It is set in the
		/// constructor, released in Dispose, and used to look up method IDs.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the object's actual class rather than the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IEventTrackingBridge GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventTrackingBridge> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose Java object does not implement the interface, before the
			// base constructor binds it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.xit.gaming.core.tracking.EventTrackingBridge"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class reference and then zeroes it, so a second Dispose does not delete it
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventTrackingBridgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current native
			// frame. It is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate? cb_trackEvent_Ljava_util_Map_;
		static Delegate GetTrackEvent_Ljava_util_Map_Handler ()
		{
			// The delegate is created on the first request and reused after that.
			if (cb_trackEvent_Ljava_util_Map_ == null)
				cb_trackEvent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackEvent_Ljava_util_Map_);
			return cb_trackEvent_Ljava_util_Map_;
		}

		static void n_TrackEvent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_props)
		{
			// native__this is the Java object that received the call. DoNotTransfer leaves
			// ownership of it, and of the map, with the Java caller.
			var __this = global::Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Core.Tracking.IEventTrackingBridge?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			System.Collections.Generic.IDictionary<string, Java.Lang.Object?>? props = Android.Runtime.JavaDictionary<string, Java.Lang.Object?>.FromJniHandle (native_props, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackEvent (props);
		}
		IntPtr id_trackEvent_Ljava_util_Map_;
		public unsafe void TrackEvent (System.Collections.Generic.IDictionary<string, Java.Lang.Object?>? props)
		{
			// The method ID is looked up once for each invoker and then cached.
			if (id_trackEvent_Ljava_util_Map_ == IntPtr.Zero)
				id_trackEvent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "trackEvent", "(Ljava/util/Map;)V");
			// Converts the dictionary into a local reference to a Java map, which is deleted once
			// the call returns.
			IntPtr native_props = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object?>.ToLocalJniHandle (props);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_props);
			JNIEnv.CallVoidMethod (Handle, id_trackEvent_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_props);
		}
	}
}
