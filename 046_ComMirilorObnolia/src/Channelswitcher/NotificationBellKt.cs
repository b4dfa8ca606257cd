/*
 * Calls two static Java methods that each turn an int into a Java string, and returns the result
 * as a .NET string. Both follow the same steps. They pack the int into a stack-allocated JNI
 * argument, invoke the static method by its "name.signature" key through the shared _members
 * table, then copy the returned string and release its local reference.
 */
using System;
using System.Runtime.CompilerServices;

using Com.Mirilor.Obnolia.Channelswitcher;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Channelswitcher {
	/// <java-name>
	/// com/mirilor/obnolia/channelswitcher/NotificationBellKt
	/// </java-name>
	[global::Android.Runtime.Register ("com/mirilor/obnolia/channelswitcher/NotificationBellKt", DoNotGenerateAcw=true)]
	public sealed partial class NotificationBellKt : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref with the JNI class handle that _members resolved for this Java
		/// class name.
		/// </summary>
		internal  new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table that both static calls below go
		/// through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and this managed type to
		/// the base class's invocation machinery.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes ownership of the reference.
		/// </summary>
		internal NotificationBellKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/channelswitcher/NotificationBellKt", typeof (NotificationBellKt));

		/// <java-name>
		/// compactFormat
		/// </java-name>
		[global::Android.Runtime.Register ("compactFormat", "(I)Ljava/lang/String;", "")]
		public static unsafe string CompactFormat (int number)
		{
			// The key is the method name and JNI signature joined by a dot: one int parameter, a
			// String result.
			const string __id = "compactFormat.(I)Ljava/lang/String;";
			// A one-slot argument buffer on the stack, valid only for this call, so the call makes
			// no heap allocation.
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (number);
			// TransferLocalRef lets GetString free the returned local reference after copying it;
			// a null Java result comes back as null.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __a).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// formatCount
		/// </java-name>
		[global::Android.Runtime.Register ("formatCount", "(I)Ljava/lang/String;", "")]
		public static unsafe string FormatCount (int amount)
		{
			// Same steps as CompactFormat; only the Java method named in the key differs.
			const string __id = "formatCount.(I)Ljava/lang/String;";
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (amount);
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __a).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
