/*
 * Wraps the Java class com.mirilor.accountplatform.contracts.Challenge so managed code can create,
 * read and copy instances that live in the Java VM. Each member resolves its Java constructor,
 * method or static field through the shared _members table by JNI name and signature. It passes
 * arguments as JNI handles and turns returned local references into managed strings or wrapper
 * objects. A Challenge is built from a ChallengeType and a difficulty string, and Copy returns
 * whatever Java object the copy method produces from the two values given. The nested
 * ChallengeType wraps a Java enum whose constants, valueOf and values are reached the same way,
 * and Companion wraps the companion class.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Contracts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge']"
	[Register ("com/mirilor/accountplatform/contracts/Challenge", DoNotGenerateAcw=true)]
	public sealed class Challenge : Java.Lang.Object, Java.IO.ISerializable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge']/field[@name='serialVersionUID']"
		[Register ("serialVersionUID")]
		public const long SerialVersionUID = (long) 1L;
		/// <summary>
		/// Shared lookup table for this Java class: every member below finds its JNI method,
		/// constructor or field ID through it by name and signature, so each signature string must
		/// match the Java declaration exactly or the lookup fails when the member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/Challenge", typeof (Challenge));

		/// <summary>
		/// JNI handle of the Java class, taken from the peer type already held by _members rather
		/// than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class handle
		/// and the managed type this binding stands for, which the base compares against the
		/// runtime type of an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, for example when GetObject turns a
		/// returned handle into a Challenge; transfer tells this wrapper whether it takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		internal Challenge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge']/constructor[@name='Challenge' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Challenge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object and this constructor
			// runs only to attach the managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance creates the Java object for the managed type, SetHandle stores
			// it and takes ownership of its local reference, and FinishCreateInstance completes
			// construction with the same ()V signature; the handle must be set before the finish
			// step, which works on this.
			var __jobj = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge']/constructor[@name='Challenge' and count(parameter)=2 and parameter[1][@type='com.mirilor.accountplatform.contracts.Challenge.ChallengeType'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;Ljava/lang/String;)V", "")]
		public unsafe Challenge (Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType? challengeType, string? difficulty) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString turns the difficulty into a JNI local reference, or a null reference when
			// difficulty is null; the finally block deletes it even when construction throws.
			IntPtr native_difficulty = JNIEnv.NewString (difficulty);
			try {
				const string __id = "(Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;Ljava/lang/String;)V";
				// Slots follow the JNI signature: slot 0 is the ChallengeType handle and slot 1
				// the difficulty string; a null challengeType is sent as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (challengeType == null ? IntPtr.Zero : ((global::Java.Lang.Object)challengeType).Handle);
				__args [1] = new JniArgumentValue (native_difficulty);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_difficulty);
				// Keeps the enum wrapper reachable until the JNI calls that used its raw handle
				// have returned, so its Java reference cannot be released mid-call.
				GC.KeepAlive (challengeType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge']/method[@name='getDifficulty' and count(parameter)=0]"
		public unsafe string? Difficulty {
			[Register ("getDifficulty", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDifficulty.()Ljava/lang/String;";
				// Calls getDifficulty without virtual dispatch; GetString with TransferLocalRef
				// converts the returned jstring and frees its local reference, yielding null when
				// Java returns null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;", "")]
		public unsafe Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType Component1 ()
		{
			const string __id = "component1.()Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;";
			// Reads the first Kotlin-style positional component through component1 and wraps the
			// returned handle as a ChallengeType, handing the local reference to the wrapper
			// lookup.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			// Reads the second positional component, converting and freeing the returned string
			// reference the same way as Difficulty.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.mirilor.accountplatform.contracts.Challenge.ChallengeType'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/Challenge;", "")]
		public unsafe Com.Mirilor.Accountplatform.Contracts.Challenge Copy (Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType challengeType, string? difficulty)
		{
			// Arguments are marshalled in the same order as the two-argument constructor, with the
			// string reference freed and the enum kept alive in the finally block; the result is a
			// fresh wrapper around the Java object that copy returns.
			IntPtr native_difficulty = JNIEnv.NewString (difficulty);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (challengeType == null ? IntPtr.Zero : ((global::Java.Lang.Object)challengeType).Handle);
				__args [1] = new JniArgumentValue (native_difficulty);
				const string __id = "copy.(Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/Challenge;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Accountplatform.Contracts.Challenge> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_difficulty);
				GC.KeepAlive (challengeType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge']/method[@name='getChallengeType' and count(parameter)=0]"
		[Register ("getChallengeType", "()Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;", "")]
		public unsafe Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType GetChallengeType ()
		{
			const string __id = "getChallengeType.()Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;";
			// Calls getChallengeType without virtual dispatch and wraps the returned handle,
			// passing ownership of the local reference to GetObject.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge.ChallengeType']"
		[Register ("com/mirilor/accountplatform/contracts/Challenge$ChallengeType", DoNotGenerateAcw=true)]
		public sealed class ChallengeType : Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge.ChallengeType']/field[@name='HashCashSha256']"
			[Register ("HashCashSha256")]
			public static global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType HashCashSha256 {
				// Each access reads the Java static field through JNI and wraps the returned
				// handle; the property itself caches nothing, so repeated reads repeat the JNI
				// lookup.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType> (_members.StaticFields.GetObjectValue ("HashCashSha256.Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge.ChallengeType']/field[@name='Recaptcha']"
			[Register ("Recaptcha")]
			public static global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType Recaptcha {
				// Read the same way as HashCashSha256, by the field name and enum type signature
				// in the string passed to GetObjectValue.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType> (_members.StaticFields.GetObjectValue ("Recaptcha.Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge.ChallengeType']/field[@name='RecaptchaV3']"
			[Register ("RecaptchaV3")]
			public static global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType RecaptchaV3 {
				// Same static-field read as the other constants, keyed by the RecaptchaV3 field
				// name.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType> (_members.StaticFields.GetObjectValue ("RecaptchaV3.Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge.ChallengeType']/field[@name='Unknown']"
			[Register ("Unknown")]
			public static global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType Unknown {
				// Same static-field read as the other constants, keyed by the Unknown field name.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType> (_members.StaticFields.GetObjectValue ("Unknown.Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// The new modifier hides the class_ref inherited from Java.Lang.Enum, so code in this
			/// assembly gets the handle of this enum's Java class.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// Lets GetObject wrap the enum handles returned by the static fields,
			/// getChallengeType, component1, valueOf and values.
			/// </summary>
			internal ChallengeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge.ChallengeType']/method[@name='getValue' and count(parameter)=0]"
			public unsafe string? Value {
				[Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getValue.()Ljava/lang/String;";
					// Calls the enum's getValue on this constant and converts the returned Java
					// string, freeing its local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge.ChallengeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;", "")]
			public static unsafe global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType? ValueOf (string? value)
			{
				// Calls the Java static valueOf, which matches a constant's declared name, so
				// ValueOf("RecaptchaV3") yields RecaptchaV3; a name matching no constant, or null,
				// makes the Java side throw and the exception reaches the caller, while the
				// finally block still frees the string reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='Challenge.ChallengeType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;", "")]
			public static unsafe global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType? [] Values ()
			{
				// GetArray copies the Java array returned by values into a managed ChallengeType
				// array in the order Java returns it, and TransferLocalRef frees the array's local
				// reference.
				return (global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType?[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/accountplatform/contracts/Challenge$ChallengeType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType));
			}

			/// <summary>
			/// Declared last, but as a static initializer it is set before any member above first
			/// reads it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/Challenge$ChallengeType", typeof (global::Com.Mirilor.Accountplatform.Contracts.Challenge.ChallengeType));
		}

		/// <summary>
		/// Wraps the Java companion class; in this binding it exposes nothing beyond construction.
		/// </summary>
		[Register ("com/mirilor/accountplatform/contracts/Challenge$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object {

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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The DefaultConstructorMarker parameter is the Kotlin marker type in the JNI
			/// signature; a null marker is passed as a null Java reference, and construction
			/// otherwise follows the Challenge constructors.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker wrapper alive until the JNI constructor call that used its
					// handle has finished.
					GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Lookup table for the companion class, used by every member of Companion.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/contracts/Challenge$Companion", typeof (global::Com.Mirilor.Accountplatform.Contracts.Challenge.Companion));
		}
	}
}
