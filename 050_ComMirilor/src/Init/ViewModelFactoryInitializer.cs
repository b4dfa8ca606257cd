/*
 * Wraps a Java class so managed code can create it and call its no-argument initialize method
 * through JNI. One static member table, shared by every instance, caches the Java class and the
 * method IDs that the constructor and Initialize look up by name and signature. Create the object
 * with the public constructor, then call Initialize. The internal constructor only wraps a Java
 * object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.init']/class[@name='ViewModelFactoryInitializer']"
	[global::Android.Runtime.Register ("com/mirilor/init/ViewModelFactoryInitializer", DoNotGenerateAcw=true)]
	public sealed partial class ViewModelFactoryInitializer : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the shared member table so the class is resolved
		/// only once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides point the binding runtime at this class's member table, its Java
		/// class handle and its managed type, so lookups and calls resolve against this binding.
		/// </summary>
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

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether the incoming
		/// reference is taken over and later released by this wrapper.
		/// </summary>
		internal ViewModelFactoryInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.init']/class[@name='ViewModelFactoryInitializer']/constructor[@name='ViewModelFactoryInitializer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ViewModelFactoryInitializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side has already built this object and is now
			// activating its managed peer, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle takes over the local reference before FinishCreateInstance runs, so the
			// peer is registered before any Java constructor code can reach it. The descriptor ()V
			// means no arguments and a void return.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/init/ViewModelFactoryInitializer", typeof (ViewModelFactoryInitializer));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.init']/class[@name='ViewModelFactoryInitializer']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()V", "")]
		public unsafe void Initialize ()
		{
			// The ID is the method name, a dot, then its JNI signature; it is resolved once and
			// cached in the member table. The call is nonvirtual because the class is sealed, so
			// no managed override can exist.
			const string __id = "initialize.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

	}
}
