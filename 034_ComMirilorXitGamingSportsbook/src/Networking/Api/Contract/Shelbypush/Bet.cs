/*
 * Lets .NET code create a Java Bet object, read its eighteen values and ask it for changed copies,
 * with every operation crossing into Java through JNI. The static _members table holds the Java
 * class and caches the method IDs. The constructor, Copy, the ComponentN methods and the property
 * getters all look up their Java method in it by a "name.signature" key. On the way in, managed
 * strings and lists become temporary local JNI references, wrapped Java objects pass the handles
 * they already own, and null wrapper arguments become zero handles. On the way out, each result
 * comes back as a local reference that a converter takes over and turns into a managed string,
 * list or wrapper. No managed field stores any bet value, so every read calls into the Java object
 * again.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {

	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Bet", DoNotGenerateAcw=true)]
	public sealed partial class Bet : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the JNI class name and the managed type Bet. It resolves the Java class and
		/// caches the method IDs for the string keys used below. A key whose name or signature
		/// differs from the Java class cannot be resolved, so signatures must be edited together
		/// with the Register attributes that repeat them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Bet", typeof (Bet));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table on each access
		/// instead of being stored separately. It is internal, so only code in this assembly can
		/// use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance returns the same static table, so all Bet wrappers share one set of
		/// cached method IDs and one class reference.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper binds. Both come from _members, so the two answers
		/// cannot drift apart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType here is the type given to the XAPeerMembers constructor above, typeof
		/// (Bet).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this signature to wrap a Java reference that already exists, such as
		/// the Bet returned by Copy and wrapped by GetObject&lt;Bet&gt;. transfer says whether the
		/// new wrapper takes over, copies or leaves the reference it is given.
		/// </summary>
		internal Bet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/constructor[@name='Bet' and count(parameter)=18 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetType'] and parameter[4][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetStatus'] and parameter[5][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetSettlementStatus'] and parameter[6][@type='java.lang.Integer'] and parameter[7][@type='java.lang.Integer'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.util.Date'] and parameter[11][@type='java.util.Date'] and parameter[12][@type='java.lang.Float'] and parameter[13][@type='java.lang.Float'] and parameter[14][@type='java.lang.Float'] and parameter[15][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetBonus'] and parameter[16][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.Selection&gt;'] and parameter[17][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.Combination&gt;'] and parameter[18][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.ProgressiveParlay&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe Bet (string? betId, string? receiptId, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType? type, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus? status, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus? settlementStatus, global::Java.Lang.Integer? numberOfBets, global::Java.Lang.Integer? numberOfSelections, string? displayOdds, string? currency, global::Java.Util.Date? placementDate, global::Java.Util.Date? settlementDate, global::Java.Lang.Float? stake, global::Java.Lang.Float? potentialReturns, global::Java.Lang.Float? returns, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonus? bonus, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Selection>? selections, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Combination>? combinations, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ProgressiveParlay>? progressiveParlay) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call is given IntPtr.Zero, so normally no Java object exists yet. A
			// non-zero Handle means a Java peer was already attached before this body ran, and
			// building a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The four string arguments need Java strings. These local references belong to this
			// constructor and are all deleted in the finally block once the Java constructor has
			// returned or thrown.
			global::System.IntPtr local_betId = JNIEnv.NewString (betId);
			global::System.IntPtr local_receiptId = JNIEnv.NewString (receiptId);
			global::System.IntPtr local_displayOdds = JNIEnv.NewString (displayOdds);
			global::System.IntPtr local_currency = JNIEnv.NewString (currency);
			// Each managed list is turned into a local reference to a Java list, which the
			// constructor accepts as java.util.List. Like the strings, these three handles belong
			// to this method and are released in the finally block.
			global::System.IntPtr local_selections = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Selection>.ToLocalJniHandle (selections);
			global::System.IntPtr local_combinations = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Combination>.ToLocalJniHandle (combinations);
			global::System.IntPtr local_progressiveParlay = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ProgressiveParlay>.ToLocalJniHandle (progressiveParlay);
			try {
				// Eighteen stack slots, one per Java constructor parameter, filled in the exact
				// order of the JNI signature: index 0 is betId and index 17 is progressiveParlay.
				// Swapping two indices would hand Java an argument of the wrong type for that
				// position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				__args [0] = new JniArgumentValue (local_betId);
				__args [1] = new JniArgumentValue (local_receiptId);
				// Wrapper arguments pass the handle their wrapper already owns, not a new
				// reference, so they are not deleted afterwards. A null wrapper becomes
				// IntPtr.Zero, which JNI treats as a Java null.
				__args [2] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				__args [4] = new JniArgumentValue ((settlementStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settlementStatus).Handle);
				// numberOfBets and numberOfSelections are boxed java.lang.Integer objects, not C#
				// ints. Passing null gives the Java constructor a null Integer, not 0.
				__args [5] = new JniArgumentValue ((numberOfBets == null) ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfBets).Handle);
				__args [6] = new JniArgumentValue ((numberOfSelections == null) ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfSelections).Handle);
				__args [7] = new JniArgumentValue (local_displayOdds);
				__args [8] = new JniArgumentValue (local_currency);
				// Both dates are java.util.Date wrappers, not System.DateTime, and follow the same
				// null-to-zero rule as the other wrapper arguments.
				__args [9] = new JniArgumentValue ((placementDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placementDate).Handle);
				__args [10] = new JniArgumentValue ((settlementDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settlementDate).Handle);
				// stake, potentialReturns and returns are nullable java.lang.Float objects. A
				// caller passing a Float holding 2.5 hands Java that object's handle, and null
				// stays null rather than becoming 0.0.
				__args [11] = new JniArgumentValue ((stake == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stake).Handle);
				__args [12] = new JniArgumentValue ((potentialReturns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) potentialReturns).Handle);
				__args [13] = new JniArgumentValue ((returns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) returns).Handle);
				__args [14] = new JniArgumentValue ((bonus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bonus).Handle);
				// The last three slots take the list handles made before the try block, not the
				// managed lists themselves.
				__args [15] = new JniArgumentValue (local_selections);
				__args [16] = new JniArgumentValue (local_combinations);
				__args [17] = new JniArgumentValue (local_progressiveParlay);
				// Allocates the Java object without running its constructor yet. this.GetType()
				// tells the call which managed type is being built. The signature string must
				// match the one in the Register attribute and the one passed to
				// FinishCreateInstance character for character.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", this.GetType (), __args);
				// Handle is set between the start and finish steps, so the wrapper is already
				// bound to the new object when the Java constructor runs. TransferLocalRef gives
				// the wrapper ownership of the local reference in __r.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above with the same eighteen
				// arguments. If it throws, the finally block still releases the temporary
				// references.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus;Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Only the seven references created in this constructor are deleted. The handles
				// taken from the wrapper arguments stay with their wrappers and are left
				// untouched.
				JNIEnv.DeleteLocalRef (local_betId);
				JNIEnv.DeleteLocalRef (local_receiptId);
				JNIEnv.DeleteLocalRef (local_displayOdds);
				JNIEnv.DeleteLocalRef (local_currency);
				JNIEnv.DeleteLocalRef (local_selections);
				JNIEnv.DeleteLocalRef (local_combinations);
				JNIEnv.DeleteLocalRef (local_progressiveParlay);
				// KeepAlive holds each managed argument until the Java call has finished, so a
				// finalizer cannot release a handle that Java is still reading. The lists are
				// included as well as the single-object wrappers.
				GC.KeepAlive (type);
				GC.KeepAlive (status);
				GC.KeepAlive (settlementStatus);
				GC.KeepAlive (numberOfBets);
				GC.KeepAlive (numberOfSelections);
				GC.KeepAlive (placementDate);
				GC.KeepAlive (settlementDate);
				GC.KeepAlive (stake);
				GC.KeepAlive (potentialReturns);
				GC.KeepAlive (returns);
				GC.KeepAlive (bonus);
				GC.KeepAlive (selections);
				GC.KeepAlive (combinations);
				GC.KeepAlive (progressiveParlay);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// The key is the Java method name, a dot, then the JNI signature. _members resolves it
			// on first use and reuses the cached method ID on later calls.
			const string __id = "component1.()Ljava/lang/String;";
			try {
				// A zero-length stack array: component1 takes no arguments, but the invoke call
				// still expects an argument pointer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// A non-virtual call invokes Bet's own Java method directly. The managed class is
				// sealed, so no managed subclass can override it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The return type String matches the first constructor parameter, betId.
				// TransferLocalRef lets GetString read the Java string and then release the
				// returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? Component10 ()
		{
			// The return type java.util.Date lines up with the tenth constructor parameter,
			// placementDate. The same receiver-only, no-argument call pattern as Component1
			// applies.
			const string __id = "component10.()Ljava/util/Date;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject<Date> takes over the local reference and returns a managed wrapper for
				// the Java Date, not a System.DateTime. Converting it is up to the caller.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? Component11 ()
		{
			// The return type matches the eleventh constructor parameter, settlementDate, which
			// shares its Date type with the tenth.
			const string __id = "component11.()Ljava/util/Date;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// As in Component10, ownership of the returned local reference moves to the
				// wrapper that GetObject produces.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component12' and count(parameter)=0]"
		[Register ("component12", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component12 ()
		{
			// The return type java.lang.Float lines up with the twelfth constructor parameter,
			// stake.
			const string __id = "component12.()Ljava/lang/Float;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is a Java.Lang.Float object or null. Reading it as a C# float needs
				// an unboxing call such as FloatValue() on a non-null result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component13' and count(parameter)=0]"
		[Register ("component13", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component13 ()
		{
			// The return type matches the thirteenth constructor parameter, potentialReturns, the
			// second of the three Float positions.
			const string __id = "component13.()Ljava/lang/Float;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The same Float conversion as Component12: a boxed Java value that may be null,
				// with no default substituted.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component14' and count(parameter)=0]"
		[Register ("component14", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component14 ()
		{
			// The return type matches the fourteenth constructor parameter, returns, the last of
			// the three Float positions.
			const string __id = "component14.()Ljava/lang/Float;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The local reference returned by the call is handed over with TransferLocalRef,
				// so no explicit delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component15' and count(parameter)=0]"
		[Register ("component15", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonus? Component15 ()
		{
			// The return type BetBonus lines up with the fifteenth constructor parameter, bonus.
			const string __id = "component15.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject<BetBonus> wraps the returned Java object in the managed BetBonus
				// binding type.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component16' and count(parameter)=0]"
		[Register ("component16", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Selection>? Component16 ()
		{
			// The JNI signature only says java.util.List. The element type Selection comes from
			// this method's managed return type, matching the sixteenth constructor parameter.
			const string __id = "component16.()Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// FromJniHandle turns the returned java.util.List into a managed IList<Selection>
				// and takes ownership of the local reference.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Selection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component17' and count(parameter)=0]"
		[Register ("component17", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Combination>? Component17 ()
		{
			// The return type matches the seventeenth constructor parameter, combinations. The
			// signature is the same erased java.util.List as in Component16.
			const string __id = "component17.()Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The element type Combination is supplied here on the managed side, because the
				// JNI signature cannot express it.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Combination>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component18' and count(parameter)=0]"
		[Register ("component18", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ProgressiveParlay>? Component18 ()
		{
			// The return type matches the eighteenth and last constructor parameter,
			// progressiveParlay.
			const string __id = "component18.()Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped as IList<ProgressiveParlay>, with the local reference
				// handed to the list wrapper.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ProgressiveParlay>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// The return type String lines up with the second constructor parameter, receiptId.
			const string __id = "component2.()Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Same string conversion as Component1. A Java String result becomes a managed
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType? Component3 ()
		{
			// The return type BetType matches the third constructor parameter, type.
			const string __id = "component3.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped as the managed BetType binding, not as a C# enum.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus? Component4 ()
		{
			// The return type BetStatus matches the fourth constructor parameter, status.
			const string __id = "component4.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject<BetStatus> produces the managed wrapper for whatever Java object the
				// call returns.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus? Component5 ()
		{
			// The return type BetSettlementStatus matches the fifth constructor parameter,
			// settlementStatus.
			const string __id = "component5.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The wrapper type is BetSettlementStatus, separate from BetStatus even though
				// both describe the bet's state.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component6 ()
		{
			// The return type java.lang.Integer matches the sixth constructor parameter,
			// numberOfBets.
			const string __id = "component6.()Ljava/lang/Integer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is a boxed Java.Lang.Integer that may be null. Reading it as an int
				// needs IntValue() on a non-null result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component7 ()
		{
			// The return type matches the seventh constructor parameter, numberOfSelections, the
			// second Integer position.
			const string __id = "component7.()Ljava/lang/Integer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The same nullable Integer conversion as Component6.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string? Component8 ()
		{
			// The return type String lines up with the eighth constructor parameter, displayOdds.
			const string __id = "component8.()Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The odds come back as a string. Nothing in this class parses or formats them.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string? Component9 ()
		{
			// The return type String matches the ninth constructor parameter, currency.
			const string __id = "component9.()Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The string is returned as Java produced it, with no validation or mapping to a
				// .NET currency type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='copy' and count(parameter)=18 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetType'] and parameter[4][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetStatus'] and parameter[5][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetSettlementStatus'] and parameter[6][@type='java.lang.Integer'] and parameter[7][@type='java.lang.Integer'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.util.Date'] and parameter[11][@type='java.util.Date'] and parameter[12][@type='java.lang.Float'] and parameter[13][@type='java.lang.Float'] and parameter[14][@type='java.lang.Float'] and parameter[15][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetBonus'] and parameter[16][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.Selection&gt;'] and parameter[17][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.Combination&gt;'] and parameter[18][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.ProgressiveParlay&gt;']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus;Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Bet;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Bet Copy (string? betId, string? receiptId, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType? type, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus? status, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus? settlementStatus, global::Java.Lang.Integer? numberOfBets, global::Java.Lang.Integer? numberOfSelections, string? displayOdds, string? currency, global::Java.Util.Date? placementDate, global::Java.Util.Date? settlementDate, global::Java.Lang.Float? stake, global::Java.Lang.Float? potentialReturns, global::Java.Lang.Float? returns, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonus? bonus, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Selection>? selections, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Combination>? combinations, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ProgressiveParlay>? progressiveParlay)
		{
			// Unlike the constructor, copy is an ordinary Java instance method whose signature
			// ends in a Bet return type. This object is the receiver, and none of its own values
			// are read on the managed side before the call.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus;Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/Bet;";
			// The same temporary conversions as the constructor: four strings and three lists get
			// local references owned by Copy and released in its finally block.
			IntPtr local_betId = JNIEnv.NewString (betId);
			IntPtr local_receiptId = JNIEnv.NewString (receiptId);
			IntPtr local_displayOdds = JNIEnv.NewString (displayOdds);
			IntPtr local_currency = JNIEnv.NewString (currency);
			IntPtr local_selections = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Selection>.ToLocalJniHandle (selections);
			IntPtr local_combinations = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Combination>.ToLocalJniHandle (combinations);
			IntPtr local_progressiveParlay = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ProgressiveParlay>.ToLocalJniHandle (progressiveParlay);
			try {
				// Eighteen slots in signature order, matching the constructor's layout index for
				// index. Reordering parameters here means changing the signature in both places
				// too.
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				__args [0] = new JniArgumentValue (local_betId);
				__args [1] = new JniArgumentValue (local_receiptId);
				// The same null-to-zero rule as the constructor: a null wrapper sends a Java null
				// to copy rather than leaving that slot out.
				__args [2] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				__args [4] = new JniArgumentValue ((settlementStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settlementStatus).Handle);
				__args [5] = new JniArgumentValue ((numberOfBets == null) ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfBets).Handle);
				__args [6] = new JniArgumentValue ((numberOfSelections == null) ? IntPtr.Zero : ((global::Java.Lang.Object) numberOfSelections).Handle);
				__args [7] = new JniArgumentValue (local_displayOdds);
				__args [8] = new JniArgumentValue (local_currency);
				__args [9] = new JniArgumentValue ((placementDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placementDate).Handle);
				__args [10] = new JniArgumentValue ((settlementDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settlementDate).Handle);
				__args [11] = new JniArgumentValue ((stake == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stake).Handle);
				__args [12] = new JniArgumentValue ((potentialReturns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) potentialReturns).Handle);
				__args [13] = new JniArgumentValue ((returns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) returns).Handle);
				__args [14] = new JniArgumentValue ((bonus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bonus).Handle);
				__args [15] = new JniArgumentValue (local_selections);
				__args [16] = new JniArgumentValue (local_combinations);
				__args [17] = new JniArgumentValue (local_progressiveParlay);
				// Invoked on this object. The returned Java Bet reference is wrapped by
				// GetObject<Bet> below.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The null-forgiving operator affects only compile-time nullability checks. The
				// method returns whatever GetObject produced.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Bet> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The same cleanup as the constructor: temporaries are deleted even when copy
				// throws, and KeepAlive covers the wrapper arguments until the call returns.
				JNIEnv.DeleteLocalRef (local_betId);
				JNIEnv.DeleteLocalRef (local_receiptId);
				JNIEnv.DeleteLocalRef (local_displayOdds);
				JNIEnv.DeleteLocalRef (local_currency);
				JNIEnv.DeleteLocalRef (local_selections);
				JNIEnv.DeleteLocalRef (local_combinations);
				JNIEnv.DeleteLocalRef (local_progressiveParlay);
				GC.KeepAlive (type);
				GC.KeepAlive (status);
				GC.KeepAlive (settlementStatus);
				GC.KeepAlive (numberOfBets);
				GC.KeepAlive (numberOfSelections);
				GC.KeepAlive (placementDate);
				GC.KeepAlive (settlementDate);
				GC.KeepAlive (stake);
				GC.KeepAlive (potentialReturns);
				GC.KeepAlive (returns);
				GC.KeepAlive (bonus);
				GC.KeepAlive (selections);
				GC.KeepAlive (combinations);
				GC.KeepAlive (progressiveParlay);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getBetId' and count(parameter)=0]"
		public unsafe string? BetId {
			// The Register attribute sits on the getter, not the property, and ties this accessor
			// to the Java method getBetId.
			[Register ("getBetId", "()Ljava/lang/String;", "")]
			get {
				// The property declares only a getter, so from .NET code in this class the bet ID
				// is supplied only through the constructor or Copy.
				const string __id = "getBetId.()Ljava/lang/String;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Each read calls Java again and builds a new managed string from the result.
					// Nothing is cached between reads.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getBonus' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonus? Bonus {
			[Register ("getBonus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus;", "")]
			get {
				// Bonus reads getBonus. Its return type is the same BetBonus as Component15, but
				// it goes through a different Java method key.
				const string __id = "getBonus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// A null result means the Java getter returned null. A BetBonus wrapper is
					// only created when there is an object to wrap.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getCombinations' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Combination>? Combinations {
			[Register ("getCombinations", "()Ljava/util/List;", "")]
			get {
				// Combinations reads getCombinations. The signature is an erased java.util.List,
				// and the element type comes from the property type.
				const string __id = "getCombinations.()Ljava/util/List;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Every read produces a managed IList view for the returned Java list, taking
					// ownership of the local reference.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Combination>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getCurrency' and count(parameter)=0]"
		public unsafe string? Currency {
			[Register ("getCurrency", "()Ljava/lang/String;", "")]
			get {
				// Currency is read as a plain string through getCurrency.
				const string __id = "getCurrency.()Ljava/lang/String;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// As with the other string getters, the Java string's local reference is
					// released by GetString.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getDisplayOdds' and count(parameter)=0]"
		public unsafe string? DisplayOdds {
			[Register ("getDisplayOdds", "()Ljava/lang/String;", "")]
			get {
				// DisplayOdds returns whatever string the Java getter produces. Any parsing of
				// odds is left to the caller.
				const string __id = "getDisplayOdds.()Ljava/lang/String;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getNumberOfBets' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer? NumberOfBets {
			[Register ("getNumberOfBets", "()Ljava/lang/Integer;", "")]
			get {
				// NumberOfBets returns a boxed Integer that may be null, so callers must check
				// before unboxing.
				const string __id = "getNumberOfBets.()Ljava/lang/Integer;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getNumberOfSelections' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer? NumberOfSelections {
			[Register ("getNumberOfSelections", "()Ljava/lang/Integer;", "")]
			get {
				// NumberOfSelections uses the same Integer handling as NumberOfBets, through its
				// own method key.
				const string __id = "getNumberOfSelections.()Ljava/lang/Integer;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getPlacementDate' and count(parameter)=0]"
		public unsafe global::Java.Util.Date? PlacementDate {
			[Register ("getPlacementDate", "()Ljava/util/Date;", "")]
			get {
				// PlacementDate returns a Java.Util.Date wrapper. Conversion to a .NET time type
				// is not done here.
				const string __id = "getPlacementDate.()Ljava/util/Date;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getPotentialReturns' and count(parameter)=0]"
		public unsafe global::Java.Lang.Float? PotentialReturns {
			[Register ("getPotentialReturns", "()Ljava/lang/Float;", "")]
			get {
				// PotentialReturns is a nullable java.lang.Float, so an absent value reads as null
				// rather than 0.
				const string __id = "getPotentialReturns.()Ljava/lang/Float;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getProgressiveParlay' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ProgressiveParlay>? ProgressiveParlay {
			[Register ("getProgressiveParlay", "()Ljava/util/List;", "")]
			get {
				// ProgressiveParlay is a list even though the property name is singular. The
				// managed type is IList<ProgressiveParlay>.
				const string __id = "getProgressiveParlay.()Ljava/util/List;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// FromJniHandle wraps the Java list returned by getProgressiveParlay and takes
					// over its local reference.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ProgressiveParlay>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getReceiptId' and count(parameter)=0]"
		public unsafe string? ReceiptId {
			[Register ("getReceiptId", "()Ljava/lang/String;", "")]
			get {
				// ReceiptId reads getReceiptId and returns a managed string built from the Java
				// result.
				const string __id = "getReceiptId.()Ljava/lang/String;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getReturns' and count(parameter)=0]"
		public unsafe global::Java.Lang.Float? Returns {
			[Register ("getReturns", "()Ljava/lang/Float;", "")]
			get {
				// Returns is a nullable Float, like Stake and PotentialReturns, read through
				// getReturns.
				const string __id = "getReturns.()Ljava/lang/Float;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetObject<Float> gives a Java.Lang.Float wrapper. Callers unbox it with
					// FloatValue() after a null check.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getSelections' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Selection>? Selections {
			[Register ("getSelections", "()Ljava/util/List;", "")]
			get {
				// Selections reads getSelections. The element type Selection is supplied by this
				// property's declaration, not by the JNI signature.
				const string __id = "getSelections.()Ljava/util/List;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The managed IList wraps the returned Java list rather than a snapshot made
					// on this side.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.Selection>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getSettlementDate' and count(parameter)=0]"
		public unsafe global::Java.Util.Date? SettlementDate {
			[Register ("getSettlementDate", "()Ljava/util/Date;", "")]
			get {
				// SettlementDate returns a Java.Util.Date wrapper or null through
				// getSettlementDate.
				const string __id = "getSettlementDate.()Ljava/util/Date;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getSettlementStatus' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus? SettlementStatus {
			[Register ("getSettlementStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;", "")]
			get {
				// SettlementStatus returns the managed BetSettlementStatus binding for the Java
				// object that getSettlementStatus yields.
				const string __id = "getSettlementStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetSettlementStatus;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetSettlementStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getStake' and count(parameter)=0]"
		public unsafe global::Java.Lang.Float? Stake {
			[Register ("getStake", "()Ljava/lang/Float;", "")]
			get {
				// Stake is a nullable java.lang.Float. For example, a Java stake of 10.0 comes
				// back as a Float whose FloatValue() is 10.
				const string __id = "getStake.()Ljava/lang/Float;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getStatus' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus? Status {
			[Register ("getStatus", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;", "")]
			get {
				// Status reads getStatus and wraps the result as the managed BetStatus binding.
				const string __id = "getStatus.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetStatus;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='Bet']/method[@name='getType' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType? Type {
			[Register ("getType", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;", "")]
			get {
				// This Type property returns the bet's BetType through getType. It is separate
				// from object.GetType(), so the constructor's this.GetType() call still returns
				// the managed System.Type.
				const string __id = "getType.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetType;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
