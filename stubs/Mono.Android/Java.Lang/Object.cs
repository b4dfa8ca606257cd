// Stand-in for Java.Lang.Object (Mono.Android): the base of every bound Java class.
// An instance made on the managed side has no Java peer (Handle stays zero); a wrapper for an
// existing Java object can't be had, as there is no Java VM here.
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;
		JniObjectReferenceType handleType;
		JniManagedPeerStates peerState;
		int identityHashCode;

		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public static implicit operator Object (Object [] value) => value == null ? null : new JavaArray<Object> (value);

		public JniObjectReference PeerReference => new JniObjectReference (handle, handleType);

		[EditorBrowsable (EditorBrowsableState.Never)]
		public virtual JniPeerMembers JniPeerMembers => _members;

		[EditorBrowsable (EditorBrowsableState.Never)]
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[EditorBrowsable (EditorBrowsableState.Never)]
		protected virtual Type ThresholdType => typeof (Object);

		public int JniIdentityHashCode => identityHashCode;
		public JniManagedPeerStates JniManagedPeerState => peerState;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			handleType = value == IntPtr.Zero ? JniObjectReferenceType.Invalid : JniObjectReferenceType.Global;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			throw new JniUnavailableException ("Java.Lang.Object.GetObject<" + typeof (T).FullName + ">");
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type = null)
		{
			if (handle == IntPtr.Zero)
				return null;
			throw new JniUnavailableException ("Java.Lang.Object.GetObject(" + type + ")");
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
}
