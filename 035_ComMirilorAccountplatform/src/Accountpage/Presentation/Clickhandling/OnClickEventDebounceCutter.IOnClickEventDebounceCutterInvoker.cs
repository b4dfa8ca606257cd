/*
 * Lets managed code call a Java object that implements the OnClickEventDebounceCutter interface
 * but has no managed peer of its own. The constructor validates the handle against the interface's
 * Java class, then keeps a global reference to the object's actual runtime class. ProcessEvent
 * uses that class to look up and cache its method ID before calling into Java. Calls also flow the
 * other way: the static n_ProcessEvent callback, handed out through its Get...Handler method,
 * turns a call from Java into a call on the managed peer. Dispose releases the global class
 * reference.
 */
using System;
using Android.Runtime;
using Kotlin.Jvm.Functions;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling
{
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/clickhandling/OnClickEventDebounceCutter", DoNotGenerateAcw=true)]
	internal class IOnClickEventDebounceCutterInvoker : global::Java.Lang.Object, global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling.IOnClickEventDebounceCutter {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/clickhandling/OnClickEventDebounceCutter", typeof (IOnClickEventDebounceCutterInvoker));

		/// <summary>
		/// A per-instance global reference to the wrapped object's concrete Java class, owned by
		/// this invoker and released in Dispose. It is distinct from java_class_ref, which is the
		/// interface class.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.InstanceMethods`, which the trimmer cannot guarantee are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.InstanceMethods`, which the AOT compiler cannot guarantee are preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class rather than the interface, so the runtime's
		/// dispatch decisions use the class that actually implements the method.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the trimmer cannot guarantee are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the AOT compiler cannot guarantee are preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the trimmer cannot guarantee are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the AOT compiler cannot guarantee are preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling.IOnClickEventDebounceCutter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling.IOnClickEventDebounceCutter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not an instance of the interface's Java class,
			// naming both types in the InvalidCastException. This runs before the base constructor
			// stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.accountplatform.accountpage.presentation.clickhandling.OnClickEventDebounceCutter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is released once and the field zeroed, so a second Dispose does
			// not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnClickEventDebounceCutterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one so it
			// survives past this JNI frame; the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_processEvent_Lkotlin_jvm_functions_Function0_;
		static Delegate GetProcessEvent_Lkotlin_jvm_functions_Function0_Handler ()
		{
			// The delegate is created on the first request and kept in the static field, so later
			// registrations reuse the same instance.
			if (cb_processEvent_Lkotlin_jvm_functions_Function0_ == null)
				cb_processEvent_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProcessEvent_Lkotlin_jvm_functions_Function0_);
			return cb_processEvent_Lkotlin_jvm_functions_Function0_;
		}

		static void n_ProcessEvent_Lkotlin_jvm_functions_Function0_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Finds the managed peer for the Java receiver without taking ownership of the
			// reference Java passed in. The null-forgiving operator only silences nullability
			// warnings, so a null argument still reaches ProcessEvent as null.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling.IOnClickEventDebounceCutter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_e, JniHandleOwnership.DoNotTransfer)!;
			__this.ProcessEvent (e);
		}

		IntPtr id_processEvent_Lkotlin_jvm_functions_Function0_;
		public unsafe void ProcessEvent (global::Kotlin.Jvm.Functions.IFunction0? e)
		{
			// The method ID is resolved against this instance's class_ref on the first call and
			// cached per invoker, since class_ref can differ between wrapped objects.
			if (id_processEvent_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
				id_processEvent_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "processEvent", "(Lkotlin/jvm/functions/Function0;)V");
			JValue* __args = stackalloc JValue [1];
			// A null e is sent as a Java null; CallVoidMethod then dispatches virtually on the
			// wrapped object.
			__args [0] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_processEvent_Lkotlin_jvm_functions_Function0_, __args);
		}

	}
}
