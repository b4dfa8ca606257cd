// Stand-in for Java.Lang.Throwable (Mono.Android): a Java exception, which is also a .NET exception.
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : global::System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;
		JniObjectReferenceType handleType;
		JniManagedPeerStates peerState;
		int identityHashCode;

		public Throwable ()
		{
		}

		public Throwable (string message)
			: base (message)
		{
		}

		public Throwable (string message, Throwable cause)
			: base (message, cause)
		{
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, handleType);

		[EditorBrowsable (EditorBrowsableState.Never)]
		public virtual JniPeerMembers JniPeerMembers => _members;

		[EditorBrowsable (EditorBrowsableState.Never)]
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[EditorBrowsable (EditorBrowsableState.Never)]
		protected virtual Type ThresholdType => typeof (Throwable);

		public int JniIdentityHashCode => identityHashCode;
		public JniManagedPeerStates JniManagedPeerState => peerState;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			handleType = value == IntPtr.Zero ? JniObjectReferenceType.Invalid : JniObjectReferenceType.Global;
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			handle = IntPtr.Zero;
			handleType = JniObjectReferenceType.Invalid;
		}

		void IJavaPeerable.DisposeUnlessReferenced () => Dispose ();
		void IJavaPeerable.Disposed () => Dispose (true);
		void IJavaPeerable.Finalized () => Dispose (false);
		void IJavaPeerable.SetJniIdentityHashCode (int value) => identityHashCode = value;
		void IJavaPeerable.SetJniManagedPeerState (JniManagedPeerStates value) => peerState = value;
		void IJavaPeerable.SetPeerReference (JniObjectReference reference)
		{
			handle = reference.Handle;
			handleType = reference.Type;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

}
