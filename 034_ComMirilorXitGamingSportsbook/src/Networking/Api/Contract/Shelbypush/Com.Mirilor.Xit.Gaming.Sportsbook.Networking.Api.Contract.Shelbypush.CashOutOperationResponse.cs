/*
 * Wraps a Java object that holds eight values: a cash-out operation, a status string, a status
 * update time, a decline reason, a delay period, a status code, an expected value and a new offer
 * id. Managed code uses it to build and read that object through JNI. Every member resolves the
 * Java class and its methods through the one static _members table, which caches method IDs by
 * their name-plus-signature strings. The public constructor and Copy marshal the same eight
 * arguments in the order of the Java signature, pass Java null for null objects, and create
 * temporary Java strings that they release in finally. Each property getter and ComponentN method
 * makes one nonvirtual Java call and wraps the returned local reference, so a Java null becomes a
 * managed null.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics;
using    Android.Runtime;
using    Java.Interop;
using Android.Views;
using Android.Widget;
using System.CodeDom.Compiler;


namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw=true marks that Java class
	/// as already existing, so no Java-side wrapper is produced for it. The class is sealed, which
	/// is why every call below can be made nonvirtually.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationResponse", DoNotGenerateAcw=true)]
	public sealed class CashOutOperationResponse : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members cache rather than
		/// looked up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static _members table, so base-class JNI calls
		/// use the same class and method-ID cache as the members in this class; the attributes only
		/// hide it from the debugger and code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class compares against, together with ThresholdType
		/// below, to tell an instance of exactly this bound type from a managed subclass; both come
		/// from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports typeof(CashOutOperationResponse), the managed type _members was built with.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal CashOutOperationResponse (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object from the eight values; the base call starts with no handle so
		/// the body can allocate the Java side itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation;Ljava/lang/String;Ljava/util/Date;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutDeclineReason;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/String;)V", "")]
		public unsafe CashOutOperationResponse (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation? cashOutOperation, string status, global::Java.Util.Date? statusUpdateTime, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutDeclineReason? declineReason, global::Java.Lang.Float? delayPeriod, string statusCode, global::Java.Lang.Float? expectedValue, string newOfferId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object already exists and this managed peer is
			// being attached to it, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference that the Java constructor reads; they are
			// deleted in finally, since leaking them on every construction would fill the local
			// reference table.
			IntPtr native_status = JNIEnv.NewString (status);
			IntPtr native_statusCode = JNIEnv.NewString (statusCode);
			IntPtr native_newOfferId = JNIEnv.NewString (newOfferId);
			try {
				// Eight stack slots, one per parameter, in exactly the order of the JNI signature
				// string; a swapped slot would hand the Java constructor a value of the wrong
				// type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null managed object becomes IntPtr.Zero, which Java receives as null;
				// otherwise the wrapper's existing handle is passed without creating a new
				// reference.
				__args [0] = new JniArgumentValue ((cashOutOperation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashOutOperation).Handle);
				__args [1] = new JniArgumentValue (native_status);
				__args [2] = new JniArgumentValue ((statusUpdateTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) statusUpdateTime).Handle);
				__args [3] = new JniArgumentValue ((declineReason == null) ? IntPtr.Zero : ((global::Java.Lang.Object) declineReason).Handle);
				__args [4] = new JniArgumentValue ((delayPeriod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) delayPeriod).Handle);
				__args [5] = new JniArgumentValue (native_statusCode);
				__args [6] = new JniArgumentValue ((expectedValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expectedValue).Handle);
				__args [7] = new JniArgumentValue (native_newOfferId);
				// StartCreateInstance allocates the Java object and returns its local reference;
				// the signature string selects which Java constructor will run.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation;Ljava/lang/String;Ljava/util/Date;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutDeclineReason;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/String;)V", this.GetType (), __args);
				// The wrapper takes ownership of the local reference before FinishCreateInstance
				// runs the Java constructor, so the Java object is already tied to this managed
				// peer while it is being constructed.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation;Ljava/lang/String;Ljava/util/Date;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutDeclineReason;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when construction throws, so the three temporary Java strings are
				// released on every path.
				JNIEnv.DeleteLocalRef (native_status);
				JNIEnv.DeleteLocalRef (native_statusCode);
				JNIEnv.DeleteLocalRef (native_newOfferId);
				// The handles stored in __args are bare pointers, so KeepAlive keeps each managed
				// wrapper reachable until the Java call has returned; otherwise a finalizer could
				// release a handle that is still in use.
				global::System.GC.KeepAlive (cashOutOperation);
				global::System.GC.KeepAlive (statusUpdateTime);
				global::System.GC.KeepAlive (declineReason);
				global::System.GC.KeepAlive (delayPeriod);
				global::System.GC.KeepAlive (expectedValue);
			}
		}

		/// <summary>
		/// Per-class JNI lookup table, created once for the Java class name and this managed type;
		/// every constructor, getter and method here resolves its Java target through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationResponse", typeof (CashOutOperationResponse));
		/// <summary>
		/// Reads the cash-out operation through the Java getter; GetObject takes over the returned
		/// local reference and yields null when Java returns null.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation CashOutOperation {
			[global::Android.Runtime.Register ("getCashOutOperation", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation;", "")]
			get {
				// The id is the Java method name, a dot, then its JNI signature; _members uses the
				// whole string to find and cache the method ID.
				const string __id = "getCashOutOperation.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation;";
				// A nonvirtual call is enough because the class is sealed; the null argument
				// pointer means the getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutDeclineReason DeclineReason {
			[global::Android.Runtime.Register ("getDeclineReason", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutDeclineReason;", "")]
			get {
				const string __id = "getDeclineReason.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutDeclineReason;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutDeclineReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delay period comes back as a boxed java.lang.Float, so a missing value stays null
		/// instead of turning into 0.
		/// </summary>
		public unsafe global::Java.Lang.Float DelayPeriod {
			[global::Android.Runtime.Register ("getDelayPeriod", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getDelayPeriod.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same boxed Float handling as DelayPeriod: a Java null expected value arrives as a
		/// managed null.
		/// </summary>
		public unsafe global::Java.Lang.Float ExpectedValue {
			[global::Android.Runtime.Register ("getExpectedValue", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getExpectedValue.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNIEnv.GetString copies the Java string into a managed string and frees the local
		/// reference; a Java null yields null.
		/// </summary>
		public unsafe string NewOfferId {
			[global::Android.Runtime.Register ("getNewOfferId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNewOfferId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Status {
			[global::Android.Runtime.Register ("getStatus", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string StatusCode {
			[global::Android.Runtime.Register ("getStatusCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStatusCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the java.util.Date wrapper as it is; no conversion to DateTime is done here.
		/// </summary>
		public unsafe global::Java.Util.Date StatusUpdateTime {
			[global::Android.Runtime.Register ("getStatusUpdateTime", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getStatusUpdateTime.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Component1 to Component8 call the Java componentN methods; each return type matches the
		/// type of constructor parameter N, here CashOutOperation.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation Component1 ()
		{
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns a String, the type of constructor parameter 2; parameters 6 and 8 are strings
		/// too, so Component6 and Component8 share this shape.
		/// </summary>
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns a java.util.Date, matching constructor parameter 3.
		/// </summary>
		[global::Android.Runtime.Register ("component3", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date Component3 ()
		{
			const string __id = "component3.()Ljava/util/Date;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component4", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutDeclineReason;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutDeclineReason Component4 ()
		{
			const string __id = "component4.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutDeclineReason;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutDeclineReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Boxed Float result, matching constructor parameter 5; a Java null comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float Component5 ()
		{
			const string __id = "component5.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string Component6 ()
		{
			const string __id = "component6.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component7", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float Component7 ()
		{
			const string __id = "component7.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string Component8 ()
		{
			const string __id = "component8.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks this Java object for a new instance built from the eight given values and wraps the
		/// result; argument marshalling, temporary strings and KeepAlive follow the same pattern as
		/// the public constructor.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation;Ljava/lang/String;Ljava/util/Date;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutDeclineReason;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationResponse Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperation? cashOutOperation, string status, global::Java.Util.Date? statusUpdateTime, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutDeclineReason? declineReason, global::Java.Lang.Float? delayPeriod, string statusCode, global::Java.Lang.Float? expectedValue, string newOfferId)
		{
			// Same three temporary strings as in the constructor, released in finally once the
			// Java call has returned.
			IntPtr native_status = JNIEnv.NewString (status);
			IntPtr native_statusCode = JNIEnv.NewString (statusCode);
			IntPtr native_newOfferId = JNIEnv.NewString (newOfferId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((cashOutOperation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashOutOperation).Handle);
				__args [1] = new JniArgumentValue (native_status);
				__args [2] = new JniArgumentValue ((statusUpdateTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) statusUpdateTime).Handle);
				__args [3] = new JniArgumentValue ((declineReason == null) ? IntPtr.Zero : ((global::Java.Lang.Object) declineReason).Handle);
				__args [4] = new JniArgumentValue ((delayPeriod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) delayPeriod).Handle);
				__args [5] = new JniArgumentValue (native_statusCode);
				__args [6] = new JniArgumentValue ((expectedValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expectedValue).Handle);
				__args [7] = new JniArgumentValue (native_newOfferId);
				var __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperation;Ljava/lang/String;Ljava/util/Date;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutDeclineReason;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/CashOutOperationResponse;";
				// Unlike the constructor, this is an ordinary nonvirtual call with this object as
				// the target; its result is a new local reference that GetObject takes over.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.CashOutOperationResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The return above still runs this block, so the strings are freed only after
				// GetObject has wrapped the result.
				JNIEnv.DeleteLocalRef (native_status);
				JNIEnv.DeleteLocalRef (native_statusCode);
				JNIEnv.DeleteLocalRef (native_newOfferId);
				global::System.GC.KeepAlive (cashOutOperation);
				global::System.GC.KeepAlive (statusUpdateTime);
				global::System.GC.KeepAlive (declineReason);
				global::System.GC.KeepAlive (delayPeriod);
				global::System.GC.KeepAlive (expectedValue);
			}
		}

	}
}
