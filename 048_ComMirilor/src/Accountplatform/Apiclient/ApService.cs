/*
 * Wraps Java objects that implement the `ApService` interface, which has no members on the managed
 * side. Construction rejects objects of other types, then stores a global reference to the
 * instance's class for use as `ThresholdClass`. `Dispose` frees that reference once.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Accountplatform.Apiclient;

namespace Com.Mirilor.Accountplatform.Apiclient
{
	public partial interface IApService
	{
	}

	[Register("com/mirilor/accountplatform/apiclient/ApService", DoNotGenerateAcw = true)]
	internal class IApServiceInvoker : Java.Lang.Object, IApService
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/apiclient/ApService", typeof(IApServiceInvoker));

		/// <summary>
		/// The wrapped object's runtime class, not the interface. It stays valid until `Dispose`.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		public static IApService GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IApService>(handle, transfer);
		}

		static IntPtr Validate(IntPtr handle)
		{
			// An InvalidCastException here stops construction before the base class takes the
			// handle.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.mirilor.accountplatform.apiclient.ApService'.");
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Zeroing after the delete makes a second Dispose a no-op for this field.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IApServiceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// The class reference is made global so it lasts beyond the current JNI frame, and the
			// local copy is released.
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}
	}
}
