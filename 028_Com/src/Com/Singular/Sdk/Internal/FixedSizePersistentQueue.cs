/*
 * Binds the Java FixedSizePersistentQueue, an IQueue implementation whose add, peek and remove
 * work on strings. The class is sealed and its constructor internal, so instances only wrap Java
 * objects. With no managed subclass possible, its Register attributes name no handler and it has
 * no Java-to-managed entry points. Each method forwards straight to Java through the _members
 * cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Singular.Sdk.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='FixedSizePersistentQueue']"
	[global::Android.Runtime.Register ("com/singular/sdk/internal/FixedSizePersistentQueue", DoNotGenerateAcw=true)]
	public sealed class FixedSizePersistentQueue : Java.Lang.Object, global::Com.Singular.Sdk.Internal.IQueue {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/internal/FixedSizePersistentQueue", typeof (FixedSizePersistentQueue));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java queue; no constructor here creates one.
		/// </summary>
		internal FixedSizePersistentQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='FixedSizePersistentQueue']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/String;)V", "")]
		public unsafe void Add (string entry)
		{
			// The entry becomes a Java string local reference, deleted in finally even if add
			// throws.
			IntPtr native_entry = JNIEnv.NewString (entry);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entry);
				// Abstract-style invocation always dispatches virtually with no threshold check,
				// which is enough because the managed type cannot be subclassed.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_entry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='FixedSizePersistentQueue']/method[@name='peek' and count(parameter)=0]"
		[global::Android.Runtime.Register ("peek", "()Ljava/lang/String;", "")]
		public unsafe string Peek ()
		{
			// The returned Java string is copied into .NET and its local reference released
			// through TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("peek.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='FixedSizePersistentQueue']/method[@name='remove' and count(parameter)=0]"
		[global::Android.Runtime.Register ("remove", "()V", "")]
		public unsafe void Remove ()
		{
			// Takes no arguments, so no argument array is built and no references need releasing.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("remove.()V", this, null);
		}

	}
}
