/*
 * Wraps a Java object through JNI so managed code can create it, read its nine values and ask it
 * for a copy built from nine new values. A static peer-member table keyed by the Java class name
 * resolves every call by a "name.signature" string. The public constructor and Copy pass the same
 * nine arguments in one fixed order. Each property getter and ComponentN method makes one
 * nonvirtual call and turns the returned reference into a managed value. Local references made for
 * arguments are freed in finally blocks, and managed arguments are kept alive until the Java call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {

	/// <java-name>com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Combination</java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Combination", DoNotGenerateAcw=true)]
	public sealed partial class Combination : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI handle of the Java class, read from the shared peer-member table. It is
		/// declared new because the base type has a member of the same name, and this one answers
		/// with this class's handle instead.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the inherited Java.Lang.Object code this class's member table, so methods are
			// resolved against this Java class rather than against java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this wrapper was built for, taken from the same member table
			// as class_ref, so the two always agree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered with the member table, which is Combination
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when GetObject below turns a
		/// returned reference into a Combination. The transfer value decides whether this wrapper
		/// takes over the given reference or leaves it to the caller.
		/// </summary>
		internal Combination (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table is shared by all instances. Every constructor, getter, ComponentN and Copy
		/// call looks its Java member up here, so the class name must match the Java class exactly
		/// or no member can be found.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Combination", typeof (Combination));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/constructor[@name='Combination' and count(parameter)=9 and parameter[1][@type='long'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.Float'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Float'] and parameter[6][@type='java.lang.Float'] and parameter[7][@type='java.lang.Float'] and parameter[8][@type='java.lang.Float'] and parameter[9][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetSettlementStatus']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/util/List;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;)V", "")]
		public unsafe Combination (long id, global::System.Collections.Generic.IList<string> selectionsMapped, global::Java.Lang.Float? trueOdds, string displayOdds, global::Java.Lang.Float? potentialReturns, global::Java.Lang.Float? actualReturns, global::Java.Lang.Float? maxComboBonusWinningsAmount, global::Java.Lang.Float? comboBonusWinningsAmount, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus status) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call was given IntPtr.Zero, so the handle is normally still zero here. If a
			// Java instance is already attached, returning early stops a second Java object from
			// being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is converted into a Java list held as a local reference. The Java
			// constructor receives that list, and the finally block must delete the reference.
			IntPtr native_selectionsMapped = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (selectionsMapped);
			// The string is handled the same way: Java gets a java.lang.String made from
			// displayOdds, held as a local reference until the finally block.
			IntPtr native_displayOdds = JNIEnv.NewString (displayOdds);
			try {
				// Nine slots on the stack, one per parameter. Index order must follow the JNI
				// signature (long, List, Float, String, four Floats, status), because JNI reads
				// arguments by position, not by name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// id is a primitive long (J), so it is passed by value and there is no reference
				// to free.
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_selectionsMapped);
				// Nullable Floats are boxed Java objects. A null is sent as IntPtr.Zero, which
				// Java sees as null; otherwise the wrapper's own handle is passed. No new
				// reference is made, so these need no cleanup.
				__args [2] = new JniArgumentValue ((trueOdds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trueOdds).Handle);
				__args [3] = new JniArgumentValue (native_displayOdds);
				__args [4] = new JniArgumentValue ((potentialReturns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) potentialReturns).Handle);
				__args [5] = new JniArgumentValue ((actualReturns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actualReturns).Handle);
				__args [6] = new JniArgumentValue ((maxComboBonusWinningsAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maxComboBonusWinningsAmount).Handle);
				__args [7] = new JniArgumentValue ((comboBonusWinningsAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) comboBonusWinningsAmount).Handle);
				// status follows the same rule: a null status reaches the Java constructor as
				// null.
				__args [8] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				// Starts creating the Java object with these arguments. The class is sealed, so
				// GetType() here is always Combination.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/util/List;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;)V", GetType (), __args);
				// TransferLocalRef lets this wrapper take over the returned local reference and
				// bind the Java object to this peer. This must happen before FinishCreateInstance,
				// which works on the already-bound instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments, so both calls must
				// stay in step if the parameters change.
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/util/List;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;)V", this, __args);
			} finally {
				// Also runs when creation throws. The Java object has already received its
				// arguments, so the two local references made above are released here. Local
				// references are limited per JNI frame and would pile up over repeated
				// construction.
				JNIEnv.DeleteLocalRef (native_selectionsMapped);
				JNIEnv.DeleteLocalRef (native_displayOdds);
				// Keeps the managed wrappers reachable until the JNI call returns, so a collection
				// in the middle cannot release a handle that was placed in __args.
				global::System.GC.KeepAlive (selectionsMapped);
				global::System.GC.KeepAlive (trueOdds);
				global::System.GC.KeepAlive (potentialReturns);
				global::System.GC.KeepAlive (actualReturns);
				global::System.GC.KeepAlive (maxComboBonusWinningsAmount);
				global::System.GC.KeepAlive (comboBonusWinningsAmount);
				global::System.GC.KeepAlive (status);
			}
		}

		public unsafe global::Java.Lang.Float? ActualReturns {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='getActualReturns' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getActualReturns", "()Ljava/lang/Float;", "")]
			get {
				// Lookup key into the member table: method name, a dot, then the JNI signature.
				// Both must match the Java method exactly.
				const string __id = "getActualReturns.()Ljava/lang/Float;";
				// Nonvirtual call on this instance with no arguments; the result comes back as a
				// local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject wraps the returned Float and takes over the local reference. A null from
			// Java gives null, which is why the property is nullable.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Java.Lang.Float? ComboBonusWinningsAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='getComboBonusWinningsAmount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getComboBonusWinningsAmount", "()Ljava/lang/Float;", "")]
			get {
				// Same pattern as ActualReturns: one JNI call per read, with no value cached on
				// the managed side.
				const string __id = "getComboBonusWinningsAmount.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// A missing amount comes back as null rather than zero, so callers must check before
			// unboxing.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string DisplayOdds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='getDisplayOdds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayOdds", "()Ljava/lang/String;", "")]
			get {
				// Key for the Java getter that returns a java.lang.String.
				const string __id = "getDisplayOdds.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetString copies the Java string into a managed string and frees the local
			// reference. A null Java string comes back as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe long Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()J", "")]
			get {
				const string __id = "getId.()J";
				// The long is returned directly by an Int64 call, so there is no reference to wrap
				// or release.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		public unsafe global::Java.Lang.Float? MaxComboBonusWinningsAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='getMaxComboBonusWinningsAmount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxComboBonusWinningsAmount", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getMaxComboBonusWinningsAmount.()Ljava/lang/Float;";
				// Each read makes a fresh JNI call; repeated reads cost one call each.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Null from Java becomes a null Float here.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Java.Lang.Float? PotentialReturns {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='getPotentialReturns' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPotentialReturns", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getPotentialReturns.()Ljava/lang/Float;";
				// Same nullable-Float getter pattern as the other amount properties.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IList<string> SelectionsMapped {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='getSelectionsMapped' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelectionsMapped", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSelectionsMapped.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// FromJniHandle wraps the returned java.util.List as an IList<string> and takes over
			// the local reference. Every read produces a new wrapper.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='getStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;", "")]
			get {
				const string __id = "getStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;";
				// Returns the status object held by the Java instance; its type is another bound
				// Java class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject may hand back an existing managed peer for the same Java object rather
			// than a new wrapper. A null reference gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Java.Lang.Float? TrueOdds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='getTrueOdds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTrueOdds", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getTrueOdds.()Ljava/lang/Float;";
				// Same nullable-Float getter pattern; a null result means Java returned no value.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			// Same return type and JNI signature as getId ()J, but calls Java's component1. By
			// their signatures, the nine componentN methods follow the constructor's parameter
			// order.
			const string __id = "component1.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string> Component2 ()
		{
			// Same signature as getSelectionsMapped, the second constructor parameter.
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned list exactly as SelectionsMapped does, taking over the local
			// reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component3 ()
		{
			// Float signature in the third position, matching the trueOdds parameter's type.
			const string __id = "component3.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Null from Java becomes null here, as in the property getters.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			// String signature in the fourth position, matching the displayOdds parameter.
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converted and freed as in DisplayOdds; a null Java string gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component5 ()
		{
			// Float signature in the fifth position, the same type as potentialReturns.
			const string __id = "component5.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component6 ()
		{
			// Float signature in the sixth position, the same type as actualReturns.
			const string __id = "component6.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component7 ()
		{
			// Float signature in the seventh position, the same type as
			// maxComboBonusWinningsAmount.
			const string __id = "component7.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component8", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component8 ()
		{
			// Float signature in the eighth position, the same type as comboBonusWinningsAmount.
			const string __id = "component8.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='component9' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component9", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus Component9 ()
		{
			// Returns the BetSettlementStatus type, the ninth constructor parameter.
			const string __id = "component9.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wrapped through GetObject, so an existing peer may be reused; a null reference gives
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Combination']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='long'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.Float'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.Float'] and parameter[6][@type='java.lang.Float'] and parameter[7][@type='java.lang.Float'] and parameter[8][@type='java.lang.Float'] and parameter[9][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetSettlementStatus']]"
		[global::Android.Runtime.Register ("copy", "(JLjava/util/List;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Combination;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Combination Copy (long id, global::System.Collections.Generic.IList<string> selectionsMapped, global::Java.Lang.Float? trueOdds, string displayOdds, global::Java.Lang.Float? potentialReturns, global::Java.Lang.Float? actualReturns, global::Java.Lang.Float? maxComboBonusWinningsAmount, global::Java.Lang.Float? comboBonusWinningsAmount, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus status)
		{
			// Calls the Java copy method on this instance. There are no optional parameters on the
			// managed side, so all nine values must be supplied even when only one should differ.
			const string __id = "copy.(JLjava/util/List;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Combination;";
			// Arguments are marshalled exactly as in the constructor. The list and string become
			// local references freed in finally; Floats and status pass their handles, or
			// IntPtr.Zero for null.
			IntPtr native_selectionsMapped = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (selectionsMapped);
			IntPtr native_displayOdds = JNIEnv.NewString (displayOdds);
			try {
				// Same nine-slot layout as the constructor; the order must match the copy
				// signature above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_selectionsMapped);
				__args [2] = new JniArgumentValue ((trueOdds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trueOdds).Handle);
				__args [3] = new JniArgumentValue (native_displayOdds);
				__args [4] = new JniArgumentValue ((potentialReturns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) potentialReturns).Handle);
				__args [5] = new JniArgumentValue ((actualReturns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actualReturns).Handle);
				__args [6] = new JniArgumentValue ((maxComboBonusWinningsAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maxComboBonusWinningsAmount).Handle);
				__args [7] = new JniArgumentValue ((comboBonusWinningsAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) comboBonusWinningsAmount).Handle);
				__args [8] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				// Unlike the constructor, this invokes an ordinary instance method and returns its
				// result instead of binding a handle to this object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped as a Combination and the wrapper takes over the local
				// reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Combination> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the return value has been wrapped, so freeing these references cannot
				// affect the result.
				JNIEnv.DeleteLocalRef (native_selectionsMapped);
				JNIEnv.DeleteLocalRef (native_displayOdds);
				// Keeps every managed argument alive until the Java copy call has finished reading
				// its handles.
				global::System.GC.KeepAlive (selectionsMapped);
				global::System.GC.KeepAlive (trueOdds);
				global::System.GC.KeepAlive (potentialReturns);
				global::System.GC.KeepAlive (actualReturns);
				global::System.GC.KeepAlive (maxComboBonusWinningsAmount);
				global::System.GC.KeepAlive (comboBonusWinningsAmount);
				global::System.GC.KeepAlive (status);
			}
		}

	}
}
