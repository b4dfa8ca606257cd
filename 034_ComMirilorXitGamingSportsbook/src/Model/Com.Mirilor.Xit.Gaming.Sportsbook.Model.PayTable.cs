/*
 * Wraps a Java PayTable object so managed code can create one and read its payout table id and its
 * list of LegRules. Each member forwards to Java through the static _members table; no other state
 * is kept on the managed side besides the peer handle. The public constructor and Copy turn their
 * managed string and list into JNI local references, pass them in a stack-allocated argument
 * array, and release them in a finally block. The getters wrap each Java result in a new managed
 * value.
 */
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model
{
	/// <summary>
	/// <para>This data class represents a Payout Table (PT) and its associated data.</para>
	/// </summary>
	/// <java-name>
	/// com/mirilor/xit/gaming/sportsbook/model/PayTable
	/// </java-name>
	[global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/model/PayTable", DoNotGenerateAcw = true)]
	public sealed unsafe partial class PayTable : global::Java.Lang.Object
	{
		/// <summary>
		/// Handle of the Java PayTable class, taken from _members; the methods below are resolved
		/// against this class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so calls made through the
		/// base resolve against PayTable rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this peer stands for; both come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this peer takes
		/// over, copies or leaves that JNI reference, so it must match how the caller obtained the
		/// handle.
		/// </summary>
		internal PayTable (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{}

		/// <summary>
		/// Builds the Java PayTable from a table id and a list of LegRules. The base call passes a
		/// zero handle so the Java object is created here, once the arguments have been converted.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe PayTable (string? payoutTableId, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LegRules?>? progressiveParlay)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/util/List;)V";

			// A non-zero handle means a Java instance already backs this peer, so no second one is
			// created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Both values become JNI local references owned by this method; they must stay valid
			// until FinishCreateInstance returns.
			nint native_payoutTableId = global::Android.Runtime.JNIEnv.NewString (payoutTableId);
			nint native_progressiveParlay = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LegRules>.ToLocalJniHandle (progressiveParlay);
			try {
				// Slot order must match the signature in __id: index 0 is the String, index 1 the
				// List.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_payoutTableId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_progressiveParlay);
				// StartCreateInstance creates the Java object for the runtime type, SetHandle
				// binds it to this peer and takes over the local reference, and
				// FinishCreateInstance completes construction with the same arguments; the three
				// steps must run in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Local references are freed on every path, including when the Java side throws,
				// so repeated calls do not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payoutTableId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_progressiveParlay);
				// Keeps the managed list reachable until the JNI call has finished with the handle
				// made from it.
				global::System.GC.KeepAlive (progressiveParlay);
			}
		}

		/// <summary>
		/// One member table shared by all PayTable peers; it holds the Java class and the method
		/// IDs looked up by the name-and-signature strings below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/PayTable", typeof (PayTable));
		
		/// <summary>
		/// Each read calls getPayoutTableId and copies the result into a new managed string, so
		/// every access crosses JNI again.
		/// </summary>
		public string? PayoutTableId {
			[global::Android.Runtime.Register ("getPayoutTableId", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPayoutTableId.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Each read wraps the list returned by getProgressiveParlay in a new managed list;
		/// TransferLocalRef makes that wrapper own the returned reference.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LegRules>? ProgressiveParlay {
			[global::Android.Runtime.Register ("getProgressiveParlay", "()Ljava/util/List;", "")]
			get {
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LegRules>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProgressiveParlay.()Ljava/util/List;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// By Kotlin data-class convention this returns the first constructor value, the table id,
		/// for destructuring; it calls component1 on Java rather than reusing PayoutTableId.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public string? Component1 ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LegRules>? Component2 ()
		{
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LegRules>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/List;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks Java for a new PayTable holding the given values; by data-class convention the
		/// current instance is unchanged. Arguments are converted and released as in the
		/// constructor.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/PayTable;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.PayTable Copy (string? payoutTableId, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LegRules?>? progressiveParlay)
		{
			const string __id = "copy.(Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/PayTable;";
			nint native_payoutTableId = global::Android.Runtime.JNIEnv.NewString (payoutTableId);
			nint native_progressiveParlay = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.LegRules>.ToLocalJniHandle (progressiveParlay);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_payoutTableId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_progressiveParlay);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The null-forgiving operator asserts that Java returns an object. GetObject
				// reuses an existing peer for that handle or creates a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.PayTable> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payoutTableId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_progressiveParlay);
				global::System.GC.KeepAlive (progressiveParlay);
			}
		}
	}
}
