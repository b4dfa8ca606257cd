// Stand-in for Java.Lang.Object (Mono.Android): the base of every bound Java class.
// An instance made on the managed side has no Java peer (Handle stays zero), but for one made from
// this class itself (a Java interface's implementation, such as a callback): it is handed to Java
// as its own peer, under a handle (JniHandles) given when its handle is first asked for. A wrapper
// is had only for a Java object that a stand-in's Java class (JavaClass) made, as there is no Java
// VM here.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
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

		readonly bool ownPeer;

		public Object ()
		{
			ownPeer = GetType ().BaseType == typeof (Object);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle == IntPtr.Zero && ownPeer ? handle = JniHandles.Of (this) : handle;

		public static implicit operator Object (Object [] value) => value == null ? null : new JavaArray<Object> (value);

		public JniObjectReference PeerReference => new JniObjectReference (Handle, handleType);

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
			if (JniHandles.Holds (handle))
				return (T) GetObject (handle, transfer, typeof (T));
			throw new JniUnavailableException ("Java.Lang.Object.GetObject<" + typeof (T).FullName + ">");
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>
		/// The managed peer of a Java object: the one it has, or a new wrapper of the type bound to its
		/// class (the given type where that is a class).
		/// </summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type = null)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (!JniHandles.Holds (handle))
				throw new JniUnavailableException ("Java.Lang.Object.GetObject(" + type + ")");
			if (JniHandles.PeerOf (handle) is IJavaObject peer)
				return peer;
			if ((type == null || type.IsAbstract || type.IsInterface || type == typeof (Object)) && JniHandles.Get (handle) is JavaObject javaObject)
				type = BoundType (javaObject.JniClass) ?? type;
			var wrapper = (Object) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			JniHandles.SetPeer (handle, wrapper);
			return wrapper;
		}

		// The bound type that a class's JNI name is registered for, among the loaded assemblies.
		static Type BoundType (string jniClass) => AppDomain.CurrentDomain.GetAssemblies ()
			.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); } })
			.FirstOrDefault (t => typeof (Object).IsAssignableFrom (t) && t.GetCustomAttribute<RegisterAttribute> (false)?.Name == jniClass);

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
