/*
 * Wraps a Java credits-response object in a managed peer, so C# code can build it, read its five
 * values and ask Java for a changed copy. The five values are a list of Credit, one Credit, an
 * ErrorStatus, a ResponseStatus and a boxed Double. Every member goes through the shared _members
 * table, which finds Java methods by name plus JNI signature and calls them on the wrapped handle.
 * The values live only on the Java side, so each property read makes a fresh JNI call and wraps
 * the result. Arguments sent to Java become raw handles, which are freed or kept alive in finally
 * blocks after the call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model
{

	[Register ("com/mirilor/xit/gaming/casino/model/GlobalCasinoCreditsResponse", DoNotGenerateAcw=true)]
	public sealed partial class GlobalCasinoCreditsResponse : Java.Lang.Object
	{
		/// <summary>
		/// Raw JNI handle of the Java class this type binds, taken from the peer type held by
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the same _members table, so inherited Java.Lang.Object members find
		/// their methods on this Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. Both come from _members, so the two cannot drift apart.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference has to be wrapped, for example the result of Copy.
		/// The transfer value decides whether this peer takes over that reference.
		/// </summary>
		internal GlobalCasinoCreditsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table keyed by the JNI class name and this managed type, and it caches method
		/// IDs. Each __id string below must match a Java method's name and signature exactly, or
		/// that call fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/GlobalCasinoCreditsResponse", typeof (GlobalCasinoCreditsResponse));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/constructor[@name='GlobalCasinoCreditsResponse' and count(parameter)=5 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.casino.model.Credit&gt;'] and parameter[2][@type='com.mirilor.xit.gaming.casino.model.Credit'] and parameter[3][@type='com.mirilor.xit.gaming.casino.model.ErrorStatus'] and parameter[4][@type='com.mirilor.xit.gaming.casino.model.ResponseStatus'] and parameter[5][@type='java.lang.Double']]"
		[Register (".ctor", "(Ljava/util/List;Lcom/mirilor/xit/gaming/casino/model/Credit;Lcom/mirilor/xit/gaming/casino/model/ErrorStatus;Lcom/mirilor/xit/gaming/casino/model/ResponseStatus;Ljava/lang/Double;)V", "")]
		public unsafe GlobalCasinoCreditsResponse (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit>? credits, global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit? earliestExpiringCredit, global::Com.Mirilor.Xit.Gaming.Casino.Model.ErrorStatus? errorStatus, global::Com.Mirilor.Xit.Gaming.Casino.Model.ResponseStatus? responseStatus, global::Java.Lang.Double? totalAmount)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer was attached before this body ran.
			// Returning early avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Turns the managed list into a local JNI reference to a Java List. The finally block
			// deletes it after the constructor call.
			IntPtr native_credits = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit>.ToLocalJniHandle (credits);
			try {
				// Five stack slots, one per Java parameter, filled in the signature's order: list,
				// earliest credit, error status, response status, total amount. A null wrapper
				// becomes IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_credits);
				__args [1] = new JniArgumentValue ((earliestExpiringCredit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) earliestExpiringCredit).Handle);
				__args [2] = new JniArgumentValue ((errorStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
				__args [3] = new JniArgumentValue ((responseStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseStatus).Handle);
				__args [4] = new JniArgumentValue ((totalAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) totalAmount).Handle);
				// Starts creating the Java object for this constructor signature. The returned
				// reference is only local and must be taken over before construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/mirilor/xit/gaming/casino/model/Credit;Lcom/mirilor/xit/gaming/casino/model/ErrorStatus;Lcom/mirilor/xit/gaming/casino/model/ResponseStatus;Ljava/lang/Double;)V", GetType (), __args);
				// TransferLocalRef hands the local reference to this peer, so it is not deleted
				// separately. SetHandle comes before FinishCreateInstance so the peer is already
				// bound while construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/mirilor/xit/gaming/casino/model/Credit;Lcom/mirilor/xit/gaming/casino/model/ErrorStatus;Lcom/mirilor/xit/gaming/casino/model/ResponseStatus;Ljava/lang/Double;)V", this, __args);
			} finally {
				// Only the list's local reference was created here. The other handles belong to
				// their wrappers and are not deleted.
				JNIEnv.DeleteLocalRef (native_credits);
				// The Java call received raw handles, not the wrappers. These calls keep each
				// wrapper reachable until this point, so a garbage collection during the call
				// cannot release a reference Java is still using.
				GC.KeepAlive (credits);
				GC.KeepAlive (earliestExpiringCredit);
				GC.KeepAlive (errorStatus);
				GC.KeepAlive (responseStatus);
				GC.KeepAlive (totalAmount);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit>? Credits {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/method[@name='getCredits' and count(parameter)=0]"
			[Register ("getCredits", "()Ljava/util/List;", "")]
			get {
				const string __id = "getCredits.()Ljava/util/List;";
				// Calls Java getCredits on this object without virtual dispatch, found through the
				// cached "name.signature" id. It takes no arguments, so null is passed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java List as a managed IList and consumes the local
				// reference. Every read repeats the JNI call, so keep the result when it is needed
				// more than once.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit? EarliestExpiringCredit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/method[@name='getEarliestExpiringCredit' and count(parameter)=0]"
			[Register ("getEarliestExpiringCredit", "()Lcom/mirilor/xit/gaming/casino/model/Credit;", "")]
			get {
				const string __id = "getEarliestExpiringCredit.()Lcom/mirilor/xit/gaming/casino/model/Credit;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns the managed peer for the returned Java Credit, reusing one
				// already registered for that object. It gives null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.ErrorStatus? ErrorStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/method[@name='getErrorStatus' and count(parameter)=0]"
			[Register ("getErrorStatus", "()Lcom/mirilor/xit/gaming/casino/model/ErrorStatus;", "")]
			get {
				const string __id = "getErrorStatus.()Lcom/mirilor/xit/gaming/casino/model/ErrorStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.ResponseStatus? ResponseStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/method[@name='getResponseStatus' and count(parameter)=0]"
			[Register ("getResponseStatus", "()Lcom/mirilor/xit/gaming/casino/model/ResponseStatus;", "")]
			get {
				const string __id = "getResponseStatus.()Lcom/mirilor/xit/gaming/casino/model/ResponseStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.ResponseStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Java.Lang.Double? TotalAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/method[@name='getTotalAmount' and count(parameter)=0]"
			[Register ("getTotalAmount", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getTotalAmount.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result stays a boxed Java Double, so a missing total can be told apart from
				// zero. Check it for null before reading its value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit>? Component1 ()
		{
			const string __id = "component1.()Ljava/util/List;";
			// Same call shape as Credits but through Java component1, whose return type matches
			// constructor parameter 1. Components 2 to 5 line up with parameters 2 to 5 by type in
			// the same way.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/mirilor/xit/gaming/casino/model/Credit;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit? Component2 ()
		{
			const string __id = "component2.()Lcom/mirilor/xit/gaming/casino/model/Credit;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/mirilor/xit/gaming/casino/model/ErrorStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.ErrorStatus? Component3 ()
		{
			const string __id = "component3.()Lcom/mirilor/xit/gaming/casino/model/ErrorStatus;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.ErrorStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/mirilor/xit/gaming/casino/model/ResponseStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.ResponseStatus? Component4 ()
		{
			const string __id = "component4.()Lcom/mirilor/xit/gaming/casino/model/ResponseStatus;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.ResponseStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component5 ()
		{
			const string __id = "component5.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='GlobalCasinoCreditsResponse']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.casino.model.Credit&gt;'] and parameter[2][@type='com.mirilor.xit.gaming.casino.model.Credit'] and parameter[3][@type='com.mirilor.xit.gaming.casino.model.ErrorStatus'] and parameter[4][@type='com.mirilor.xit.gaming.casino.model.ResponseStatus'] and parameter[5][@type='java.lang.Double']]"
		[Register ("copy", "(Ljava/util/List;Lcom/mirilor/xit/gaming/casino/model/Credit;Lcom/mirilor/xit/gaming/casino/model/ErrorStatus;Lcom/mirilor/xit/gaming/casino/model/ResponseStatus;Ljava/lang/Double;)Lcom/mirilor/xit/gaming/casino/model/GlobalCasinoCreditsResponse;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.GlobalCasinoCreditsResponse? Copy (global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit>? credits, global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit? earliestExpiringCredit, global::Com.Mirilor.Xit.Gaming.Casino.Model.ErrorStatus? errorStatus, global::Com.Mirilor.Xit.Gaming.Casino.Model.ResponseStatus? responseStatus, global::Java.Lang.Double? totalAmount)
		{
			// Arguments are prepared exactly as in the constructor. The list becomes a temporary
			// local reference, and the other values pass their existing handles, or IntPtr.Zero
			// for null.
			IntPtr native_credits = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Casino.Model.Credit>.ToLocalJniHandle (credits);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_credits);
				__args [1] = new JniArgumentValue ((earliestExpiringCredit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) earliestExpiringCredit).Handle);
				__args [2] = new JniArgumentValue ((errorStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorStatus).Handle);
				__args [3] = new JniArgumentValue ((responseStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseStatus).Handle);
				__args [4] = new JniArgumentValue ((totalAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) totalAmount).Handle);
				const string __id = "copy.(Ljava/util/List;Lcom/mirilor/xit/gaming/casino/model/Credit;Lcom/mirilor/xit/gaming/casino/model/ErrorStatus;Lcom/mirilor/xit/gaming/casino/model/ResponseStatus;Ljava/lang/Double;)Lcom/mirilor/xit/gaming/casino/model/GlobalCasinoCreditsResponse;";
				// Calls Java copy on this object with the five arguments. What Java does with null
				// arguments is decided on the Java side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the Java result, which can be null, in a peer of this type through
				// GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.GlobalCasinoCreditsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if copy throws, so the temporary list reference is freed on every
				// path. The KeepAlive calls below protect the passed wrappers, as in the
				// constructor.
				JNIEnv.DeleteLocalRef (native_credits);
				GC.KeepAlive (credits);
				GC.KeepAlive (earliestExpiringCredit);
				GC.KeepAlive (errorStatus);
				GC.KeepAlive (responseStatus);
				GC.KeepAlive (totalAmount);
			}
		}

	}
}
