/*
 * Provides C# access to the Java `UserFirstBiometricUse` type, a sealed class that implements the
 * previous-biometric-attempt interface and `Serializable`. Instances come either from the public
 * constructor, which makes a new Java object, or from the internal constructor, which adopts a
 * reference the runtime supplies. `SerializedName` fetches the name string through JNI. The static
 * binding resolves the class and dispatches every call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Accountplatform.Biometrics;

namespace Com.Mirilor.Accountplatform.Biometrics
{
	[Register("com/mirilor/accountplatform/biometrics/UserFirstBiometricUse", DoNotGenerateAcw = true)]
	public sealed class UserFirstBiometricUse : Java.Lang.Object, IPreviousBiometricAttempt, Java.IO.ISerializable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/biometrics/UserFirstBiometricUse", typeof(UserFirstBiometricUse));

		internal static IntPtr class_ref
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference. The ownership mode decides whether this peer deletes
		/// it later.
		/// </summary>
		internal UserFirstBiometricUse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe UserFirstBiometricUse() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// A non-zero handle means the Java object already exists for this peer, so none is
			// created here.
			if (Handle != IntPtr.Zero)
				return;

			// Start allocates the Java object, SetHandle takes over its local reference, and
			// Finish then calls the parameterless constructor.
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, null);
		}

		public unsafe string SerializedName
		{
			[Register("getSerializedName", "()Ljava/lang/String;", "")]
			get
			{
				// The getter is resolved on the Java object's own class at call time. The string
				// result is copied, and TransferLocalRef frees its reference.
				JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getSerializedName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
