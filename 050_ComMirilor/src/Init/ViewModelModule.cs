/*
 * Binds an abstract Java class so managed subclasses can derive from it and Java instances of it
 * can be held in managed code. No methods are bound here: the code only sets up the shared member
 * table, the class and type overrides, and the two constructors. Because the class is abstract,
 * Java objects handed back as this type are wrapped by the separate invoker subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.init']/class[@name='ViewModelModule']"
	[global::Android.Runtime.Register ("com/mirilor/init/ViewModelModule", DoNotGenerateAcw=true)]
	public abstract partial class ViewModelModule : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Protected so subclasses and the invoker can wrap an existing Java object; transfer says
		/// whether the incoming reference becomes owned here.
		/// </summary>
		protected ViewModelModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.init']/class[@name='ViewModelModule']/constructor[@name='ViewModelModule' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ViewModelModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is always a concrete subclass here, since this class is abstract, so the
			// runtime creates the Java class registered for that subclass and then runs its
			// constructor in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Shared by every instance and by class_ref; pairs the Java class name with the managed
		/// type the runtime maps it to.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/init/ViewModelModule", typeof (ViewModelModule));
	}
}
