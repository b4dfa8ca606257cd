/*
 * Wraps a Java bonus record for a bet so that .NET code can create one, read its fields and copy
 * it with changed values. Every operation is forwarded over JNI to the Java class named in the
 * Register attribute. All members share the static _members table, which resolves JNI method IDs
 * from the name-plus-signature strings in each __id constant. The constructor and Copy marshal
 * twelve arguments in one fixed slot order. The getters and ComponentN methods each make one
 * argument-less call and turn the returned local reference into a .NET string or a wrapper object.
 * No field values are held on the .NET side, so every read goes back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus", DoNotGenerateAcw=true)]
	public sealed class BetBonus : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle of the bound Java class, taken from the peer type in _members. It is
		/// internal so that other code in the assembly can reach this class without holding an
		/// instance, and 'new' hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this override to find method and field IDs for this exact class rather
		/// than for the base Java.Lang.Object. Returning _members ties every instance to the one
		/// shared static table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ConstructorCallingVirtualMethod", Justification = "Due to generic class design.")]
		public
		override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the runtime uses as this type's boundary when it dispatches calls. It is
		/// the same handle that class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ConstructorCallingVirtualMethod", Justification = "Due to generic class design.")]
		protected
		override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. Both come from _members, so they describe the
		/// same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ConstructorCallingVirtualMethod", Justification = "Due to generic class design.")]
		protected
		override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type. The JNI name string and the typeof must name the same class, or
		/// method lookups and instance creation resolve against the wrong type. Every __id string
		/// in this class is resolved through this object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonus));

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. The transfer
		/// argument says whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		internal BetBonus (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The signature in the Register attribute and the one in __id below must stay identical.
		/// They must also list the twelve parameters in the same order in which the __args slots
		/// are filled.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:RemoveUnusedParameter", Justification = "Required to preserve the constructor signature when binding to `.ctor(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;)V`.")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;)V", "")]
		public unsafe BetBonus (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType? bonusType, string? bonusId, string? qualifyingBetType, global::Java.Lang.Float? earlyWinToken, global::Java.Lang.Float? freeBetAmount, string? boostDisplayOdds, string? boostOriginalOdds, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType? boostType, global::Java.Lang.Float? boostValue, global::Java.Lang.Float? boostOriginalValue, global::Java.Lang.Float? boostReturns, global::Java.Lang.Float? boostMaxReturns)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts this wrapper with no Java object. If a handle is already
			// attached by this point, the wrapper is being bound to an existing Java instance, so
			// the method returns instead of building a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The four string arguments become JNI local references before the try block. The
			// finally block deletes each of them whether construction succeeds or throws.
			var native_bonusId = JNIEnv.NewString (bonusId);
			var native_qualifyingBetType = JNIEnv.NewString (qualifyingBetType);
			var native_boostDisplayOdds = JNIEnv.NewString (boostDisplayOdds);
			var native_boostOriginalOdds = JNIEnv.NewString (boostOriginalOdds);
			// Slot count and slot types must match this signature exactly. It takes one
			// BetBonusType, two String, two Float, two String, one BetBoostType and then four
			// Float, twelve in all.
			const string __id = "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;)V";
			try {
				// stackalloc keeps the argument block on the stack, so it needs no freeing but is
				// only valid until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				// An object argument passes its existing handle, and a null wrapper becomes
				// IntPtr.Zero, which JNI reads as a Java null. The same pattern fills slots 3, 4
				// and 7 through 11.
				__args [0] = new JniArgumentValue (bonusType == null ? IntPtr.Zero : ((global::Java.Lang.Object) bonusType).Handle);
				__args [1] = new JniArgumentValue (native_bonusId);
				__args [2] = new JniArgumentValue (native_qualifyingBetType);
				__args [3] = new JniArgumentValue (earlyWinToken == null ? IntPtr.Zero : ((global::Java.Lang.Object) earlyWinToken).Handle);
				__args [4] = new JniArgumentValue (freeBetAmount == null ? IntPtr.Zero : ((global::Java.Lang.Object) freeBetAmount).Handle);
				__args [5] = new JniArgumentValue (native_boostDisplayOdds);
				__args [6] = new JniArgumentValue (native_boostOriginalOdds);
				__args [7] = new JniArgumentValue (boostType == null ? IntPtr.Zero : ((global::Java.Lang.Object) boostType).Handle);
				__args [8] = new JniArgumentValue (boostValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) boostValue).Handle);
				__args [9] = new JniArgumentValue (boostOriginalValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) boostOriginalValue).Handle);
				__args [10] = new JniArgumentValue (boostReturns == null ? IntPtr.Zero : ((global::Java.Lang.Object) boostReturns).Handle);
				__args [11] = new JniArgumentValue (boostMaxReturns == null ? IntPtr.Zero : ((global::Java.Lang.Object) boostMaxReturns).Handle);
				// Passes the object's runtime type along with the signature and arguments so that
				// _members can decide how to build the Java instance. __r holds a reference to the
				// new Java object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper. TransferLocalRef hands ownership of
				// __r to the wrapper, so __r must not be deleted here.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and argument block. It comes
				// after SetHandle, so the wrapper already holds its handle at this step.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Local references are a limited per-thread resource. Deleting them here keeps
				// repeated constructions from piling them up, and the strings are no longer needed
				// once construction is done.
				JNIEnv.DeleteLocalRef (native_bonusId);
				JNIEnv.DeleteLocalRef (native_qualifyingBetType);
				JNIEnv.DeleteLocalRef (native_boostDisplayOdds);
				JNIEnv.DeleteLocalRef (native_boostOriginalOdds);
				// Keeps each managed argument reachable until the JNI calls finish. Without this,
				// a wrapper could be collected and its handle released while that handle still
				// sits in __args.
				GC.KeepAlive (bonusType);
				GC.KeepAlive (earlyWinToken);
				GC.KeepAlive (freeBetAmount);
				GC.KeepAlive (boostType);
				GC.KeepAlive (boostValue);
				GC.KeepAlive (boostOriginalValue);
				GC.KeepAlive (boostReturns);
				GC.KeepAlive (boostMaxReturns);
			}
		}

		/// <summary>
		/// Each property calls its Java getter with no arguments and builds the result from the
		/// returned local reference. Nothing is cached, so two reads of the same property make two
		/// JNI calls.
		/// </summary>
		public unsafe string? BonusId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getBonusId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBonusId", "()Ljava/lang/String;", "")]
			get {
				// The text after the dot must match the Java method's JNI signature exactly. A
				// mismatch is only caught when the lookup fails at run time.
				const string __id = "getBonusId.()Ljava/lang/String;";
				// Nonvirtual dispatch calls this class's own getter directly. Because the class is
				// sealed, there is no override to bypass. Passing null means the call takes no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, with TransferLocalRef,
				// also releases the local reference. The other string getters and ComponentN
				// methods use the same conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a wrapper for the BetBonusType enum constant held by the Java object. It is
		/// typed as the enum binding rather than as a plain string.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType? BonusType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getBonusType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBonusType", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;", "")]
			get {
				const string __id = "getBonusType.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject<T> takes ownership of the local reference and returns it typed as
				// BetBonusType.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the Java getter getBoost. Neither the constructor nor Copy has an argument with
		/// this name, so this value comes only from the Java side.
		/// </summary>
		public unsafe global::Java.Lang.Float? Boost {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getBoost' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoost", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getBoost.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Float values come back as Java.Lang.Float wrappers, declared nullable, not as a
				// .NET float. Callers must handle null before reading the number.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Its name matches the boostDisplayOdds argument, which is slot 5 in the constructor and
		/// in Copy. The value is returned as a .NET string.
		/// </summary>
		public unsafe string? BoostDisplayOdds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getBoostDisplayOdds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoostDisplayOdds", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBoostDisplayOdds.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Its name matches the last argument, slot 11. Like the other Float properties, it returns
		/// a nullable Java.Lang.Float wrapper.
		/// </summary>
		public unsafe global::Java.Lang.Float? BoostMaxReturns {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getBoostMaxReturns' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoostMaxReturns", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getBoostMaxReturns.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Its name matches the boostOriginalOdds argument in slot 6. Like the other odds fields it
		/// is a string, not a number.
		/// </summary>
		public unsafe string? BoostOriginalOdds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getBoostOriginalOdds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoostOriginalOdds", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBoostOriginalOdds.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Its name matches the boostOriginalValue argument in slot 9. The result is a nullable
		/// Float wrapper.
		/// </summary>
		public unsafe global::Java.Lang.Float? BoostOriginalValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getBoostOriginalValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoostOriginalValue", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getBoostOriginalValue.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Its name matches the boostReturns argument in slot 10. The result is a nullable Float
		/// wrapper.
		/// </summary>
		public unsafe global::Java.Lang.Float? BoostReturns {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getBoostReturns' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoostReturns", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getBoostReturns.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same pattern as BonusType but converts the result to the BetBoostType
		/// binding, which matches the type of constructor slot 7.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType? BoostType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getBoostType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoostType", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;", "")]
			get {
				const string __id = "getBoostType.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Its name matches the boostValue argument in slot 8. It is separate from Boost, which
		/// reads its own Java getter.
		/// </summary>
		public unsafe global::Java.Lang.Float? BoostValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getBoostValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoostValue", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getBoostValue.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Its name matches the earlyWinToken argument in slot 3. Despite its name, it is typed as
		/// a Float, not a string.
		/// </summary>
		public unsafe global::Java.Lang.Float? EarlyWinToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getEarlyWinToken' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEarlyWinToken", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getEarlyWinToken.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Its name matches the freeBetAmount argument in slot 4. The result is a nullable Float
		/// wrapper.
		/// </summary>
		public unsafe global::Java.Lang.Float? FreeBetAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getFreeBetAmount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFreeBetAmount", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getFreeBetAmount.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like Boost, this reads a Java getter with no matching constructor or Copy argument. It
		/// returns a string.
		/// </summary>
		public unsafe string? Odds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getOdds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOdds", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOdds.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returned as a plain string, unlike BonusType, which comes back as an enum wrapper.
		/// </summary>
		public unsafe string? QualifyingBetType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='getQualifyingBetType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getQualifyingBetType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getQualifyingBetType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType? Component1 ()
		{
			// The componentN methods return values by position. Their return types follow the
			// constructor's parameter order, so Component1 returns a BetBonusType like the first
			// argument and Component12 a Float like the last. Each call makes one JNI call, the
			// same as a property read.
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component10' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component10", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component10 ()
		{
			// Component10 to Component12 appear here in name order, not number order. Component10
			// has the type of the tenth slot, a Float.
			const string __id = "component10.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component11' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component11", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component11 ()
		{
			// Its return type is Float, the same as slot 10, the eleventh argument.
			const string __id = "component11.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component12' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component12", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component12 ()
		{
			// Its return type is Float, the same as the twelfth and last argument.
			const string __id = "component12.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Component2 and Component3 return strings, the same types as the second and third
			// arguments. If the Java signature changes order, these positional pairings change
			// with it.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component4 ()
		{
			// Its return type is Float, the same as the fourth argument.
			const string __id = "component4.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component5 ()
		{
			// Its return type is Float, the same as the fifth argument.
			const string __id = "component5.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			// Component6 and Component7 return strings, the same types as the sixth and seventh
			// arguments.
			const string __id = "component6.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component8", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType? Component8 ()
		{
			// Returns a BetBoostType wrapper, the same type as the eighth argument.
			const string __id = "component8.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='component9' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component9", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? Component9 ()
		{
			// Its return type is Float, the same as the ninth argument, the first of the four
			// trailing Float slots.
			const string __id = "component9.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='BetBonus']/method[@name='copy' and count(parameter)=12 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetBonusType'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Float'] and parameter[5][@type='java.lang.Float'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush.BetBoostType'] and parameter[9][@type='java.lang.Float'] and parameter[10][@type='java.lang.Float'] and parameter[11][@type='java.lang.Float'] and parameter[12][@type='java.lang.Float']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonus? Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonusType? bonusType, string? bonusId, string? qualifyingBetType, global::Java.Lang.Float? earlyWinToken, global::Java.Lang.Float? freeBetAmount, string? boostDisplayOdds, string? boostOriginalOdds, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBoostType? boostType, global::Java.Lang.Float? boostValue, global::Java.Lang.Float? boostOriginalValue, global::Java.Lang.Float? boostReturns, global::Java.Lang.Float? boostMaxReturns)
		{
			// Marshals its twelve arguments exactly as the constructor does and in the same slot
			// order. It then calls the Java copy method on this instance instead of creating a
			// peer, and wraps whatever that method returns.
			var native_bonusId = JNIEnv.NewString (bonusId);
			var native_qualifyingBetType = JNIEnv.NewString (qualifyingBetType);
			var native_boostDisplayOdds = JNIEnv.NewString (boostDisplayOdds);
			var native_boostOriginalOdds = JNIEnv.NewString (boostOriginalOdds);
			// This is the constructor's parameter list plus a BetBonus return type. If the Java
			// class gains or loses a field, this string and the constructor's must change
			// together.
			const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonusType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBoostType;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/BetBonus;";
			try {
				// A null argument here passes a Java null to copy. The wrapper reads nothing from
				// this object to fill that slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (bonusType == null ? IntPtr.Zero : ((global::Java.Lang.Object) bonusType).Handle);
				__args [1] = new JniArgumentValue (native_bonusId);
				__args [2] = new JniArgumentValue (native_qualifyingBetType);
				__args [3] = new JniArgumentValue (earlyWinToken == null ? IntPtr.Zero : ((global::Java.Lang.Object) earlyWinToken).Handle);
				__args [4] = new JniArgumentValue (freeBetAmount == null ? IntPtr.Zero : ((global::Java.Lang.Object) freeBetAmount).Handle);
				__args [5] = new JniArgumentValue (native_boostDisplayOdds);
				__args [6] = new JniArgumentValue (native_boostOriginalOdds);
				__args [7] = new JniArgumentValue (boostType == null ? IntPtr.Zero : ((global::Java.Lang.Object) boostType).Handle);
				__args [8] = new JniArgumentValue (boostValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) boostValue).Handle);
				__args [9] = new JniArgumentValue (boostOriginalValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) boostOriginalValue).Handle);
				__args [10] = new JniArgumentValue (boostReturns == null ? IntPtr.Zero : ((global::Java.Lang.Object) boostReturns).Handle);
				__args [11] = new JniArgumentValue (boostMaxReturns == null ? IntPtr.Zero : ((global::Java.Lang.Object) boostMaxReturns).Handle);
				// The call is made nonvirtually on this instance with the filled argument block.
				// If it throws, the finally block still frees the string references.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject<BetBonus> takes ownership of the returned local reference and hands
				// back the result typed as BetBonus.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.BetBonus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the four string local references on every path out of the method,
				// including after an exception.
				JNIEnv.DeleteLocalRef (native_bonusId);
				JNIEnv.DeleteLocalRef (native_qualifyingBetType);
				JNIEnv.DeleteLocalRef (native_boostDisplayOdds);
				JNIEnv.DeleteLocalRef (native_boostOriginalOdds);
				// Serves the same purpose as in the constructor: the wrappers whose handles went
				// into __args stay alive until copy has returned.
				GC.KeepAlive (bonusType);
				GC.KeepAlive (earlyWinToken);
				GC.KeepAlive (freeBetAmount);
				GC.KeepAlive (boostType);
				GC.KeepAlive (boostValue);
				GC.KeepAlive (boostOriginalValue);
				GC.KeepAlive (boostReturns);
				GC.KeepAlive (boostMaxReturns);
			}
		}

	}
}
