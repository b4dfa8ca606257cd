using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Accountplatform.Apiclient;

namespace Com.Mirilor.Accountplatform.Apiclient
{
	public partial interface IAccountPlatformApiInterface
	{
	}

	/// <summary>
	/// Wraps any Java object implementing the interface that has no managed peer class of its own.
	/// </summary>
	[Register("com/mirilor/accountplatform/apiclient/AccountPlatformApiInterface", DoNotGenerateAcw = true)]
	internal class IAccountPlatformApiInterfaceInvoker : Java.Lang.Object, IAccountPlatformApiInterface, IAccountPlatformApiService, IApService
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/apiclient/AccountPlatformApiInterface", typeof(IAccountPlatformApiInterfaceInvoker));

		/// <summary>
		/// Per-instance global reference to the object's actual runtime class, freed in Dispose.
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

		public static IAccountPlatformApiInterface GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAccountPlatformApiInterface>(handle, transfer);
		}

		static IntPtr Validate(IntPtr handle)
		{
			// Rejects handles whose Java object does not implement the interface, before the base
			// constructor takes ownership.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.mirilor.accountplatform.apiclient.AccountPlatformApiInterface'.");
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Guarded and zeroed so a repeated Dispose does not delete the global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IAccountPlatformApiInterfaceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// A local class reference is promoted to a global one because it must outlive this JNI
			// frame.
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}
	}
}
