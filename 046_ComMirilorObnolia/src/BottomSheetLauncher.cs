/*
 * Wraps the Java class registered under the same name as a managed peer that .NET code can create
 * with the Java no-argument constructor. Every member goes through one static JniPeerMembers table
 * built from the class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia {
	[global::Android.Runtime.Register ("com/mirilor/obnolia/BottomSheetLauncher", DoNotGenerateAcw=true)]
	public sealed class BottomSheetLauncher : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Binds this wrapper to an existing Java object handle instead of creating a new object.
		/// The transfer argument says whether the wrapper takes over that reference.
		/// </summary>
		internal BottomSheetLauncher (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		const string __id = "com/mirilor/obnolia/BottomSheetLauncher";

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BottomSheetLauncher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;
	
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binding the new reference between the start and finish calls lets the finish step
			// run the constructor against this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		static readonly JniPeerMembers _members =  new XAPeerMembers (__id, typeof (BottomSheetLauncher));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

	}
}
