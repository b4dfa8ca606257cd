/*
 * Lets C# code create and use a Java account-platform client object built from an Android Context
 * and a host string. The static `_members` table resolves the Java class once. It supplies the
 * class handle and the threshold properties, and it is the path for every constructor and method
 * call. The public constructor makes a new Java object over JNI. The internal constructor wraps a
 * Java reference that already exists. The `Context` property calls the Java getter and wraps its
 * result.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Accountplatform.Apiclient;

namespace Com.Mirilor.Accountplatform.Apiclient
{
	[Register("com/mirilor/accountplatform/apiclient/AccountPlatformApiClient", DoNotGenerateAcw = true)]
	public sealed class AccountPlatformApiClient : Java.Lang.Object, IAccountPlatformApiService, IApService
	{
		/// <summary>
		/// Holds the Java class binding for all instances. `class_ref`, `ThresholdClass` and
		/// `ThresholdType` all read from it, so they always match this one Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/apiclient/AccountPlatformApiClient", typeof(AccountPlatformApiClient));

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

		internal AccountPlatformApiClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe AccountPlatformApiClient(Android.Content.Context context, string host) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;Ljava/lang/String;)V";
			// A non-zero handle means a Java instance is already bound to this peer, so a second
			// Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The host becomes a Java string local reference. The finally block deletes it whether
			// or not construction succeeds.
			IntPtr hostHandle = JNIEnv.NewString(host);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// A null context goes to Java as a null reference instead of throwing here.
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(hostHandle);
				// Start allocates the Java object, SetHandle binds it to this peer and takes over
				// the local reference, and Finish runs the Java constructor with the two
				// arguments. Finish needs the bound peer, so this order must stay.
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(hostHandle);
				// Keeps the context wrapper reachable until the JNI calls have finished, so its
				// handle stays valid while Java uses it.
				GC.KeepAlive(context);
			}
		}

		public unsafe Android.Content.Context Context
		{
			[Register("getContext", "()Landroid/content/Context;", "")]
			get
			{
				// A nonvirtual call runs this class's own getContext. TransferLocalRef makes the
				// returned wrapper the owner of the result reference.
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getContext.()Landroid/content/Context;", this, null);
				return Java.Lang.Object.GetObject<Android.Content.Context>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
