/*
 * Gives managed code a wrapper over the Java class
 * com/mirilor/xit/gaming/casino/model/ProviderJackpotModel, which holds an amount, a currency
 * code, two display strings and a flag. Creation and Copy both pack a double, three strings and a
 * boolean into a five-slot argument block in Java parameter order. Only the strings need JNI local
 * references, which are freed afterwards. Reads go through the static _members table, which finds
 * each Java method by a "name.signature" key and calls it non-virtually on this instance.
 * Properties and ComponentN methods fetch fresh values from Java on each call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {
	/// <summary>
	/// Model representing provider jackpot data.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/model/ProviderJackpotModel", DoNotGenerateAcw=true)]
	public sealed class ProviderJackpotModel : global::Java.Lang.Object {
		/// <summary>
		/// One table per class: it pairs the Java class name with ProviderJackpotModel and serves
		/// the InstanceMethods used by every call below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/model/ProviderJackpotModel", typeof (ProviderJackpotModel));

		/// <summary>
		/// Raw JNI class handle for this Java class, as resolved by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides let the base Java.Lang.Object use this class's member table, class
		/// handle and managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches this wrapper to a Java object that already exists, as when GetObject wraps the
		/// result of Copy; transfer decides who owns javaReference.
		/// </summary>
		internal ProviderJackpotModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/constructor[@name='ProviderJackpotModel' and count(parameter)=5 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe ProviderJackpotModel (double amount, string currencyCode, string defaultDisplayValue, string defaultDisplayValueShort, bool isDefaultAmount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// amount and isDefaultAmount are primitives passed by value, so only these three
			// strings need local references.
			IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
			IntPtr native_defaultDisplayValue = JNIEnv.NewString (defaultDisplayValue);
			IntPtr native_defaultDisplayValueShort = JNIEnv.NewString (defaultDisplayValueShort);
			try {
				// Slots follow (DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V. D is
				// amount, the three String entries are currencyCode, defaultDisplayValue and
				// defaultDisplayValueShort, Z is isDefaultAmount, and V is the void constructor
				// return. For example, an amount of 1250.5 sits in slot 0 and true sits in slot 4.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue (native_currencyCode);
				__args [2] = new JniArgumentValue (native_defaultDisplayValue);
				__args [3] = new JniArgumentValue (native_defaultDisplayValueShort);
				__args [4] = new JniArgumentValue (isDefaultAmount);
				// SetHandle sits between starting and finishing creation, so the wrapper owns the
				// new Java reference (TransferLocalRef) before FinishCreateInstance is called with
				// the same five arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				// The local string references are freed even when creation throws; amount and the
				// flag need no cleanup.
				JNIEnv.DeleteLocalRef (native_currencyCode);
				JNIEnv.DeleteLocalRef (native_defaultDisplayValue);
				JNIEnv.DeleteLocalRef (native_defaultDisplayValueShort);
			}
		}

		/// <summary>
		/// Every property read crosses into Java again; repeated reads are not cached here.
		/// </summary>
		public unsafe double Amount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/method[@name='getAmount' and count(parameter)=0]"
			[Register ("getAmount", "()D", "")]
			get {
				const string __id = "getAmount.()D";

					// ()D gives a double back, returned without conversion.
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
			}
		}

		public unsafe string CurrencyCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/method[@name='getCurrencyCode' and count(parameter)=0]"
			[Register ("getCurrencyCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCurrencyCode.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// With TransferLocalRef, GetString releases the returned local reference after
					// building the managed string; a Java null yields null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string DefaultDisplayValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/method[@name='getDefaultDisplayValue' and count(parameter)=0]"
			[Register ("getDefaultDisplayValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultDisplayValue.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string DefaultDisplayValueShort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/method[@name='getDefaultDisplayValueShort' and count(parameter)=0]"
			[Register ("getDefaultDisplayValueShort", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultDisplayValueShort.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java getter is named isDefaultAmount, not getIsDefaultAmount. The key below must
		/// match it exactly or the method lookup fails.
		/// </summary>
		public unsafe bool IsDefaultAmount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/method[@name='isDefaultAmount' and count(parameter)=0]"
			[Register ("isDefaultAmount", "()Z", "")]
			get {
				const string __id = "isDefaultAmount.()Z";

					// ()Z returns a JNI boolean, which surfaces as a C# bool.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()D", "")]
		public unsafe double Component1 ()
		{
			// Component1 to Component5 return the same types as the constructor parameters, in
			// order: double, String, String, String, boolean.
			const string __id = "component1.()D";

				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			// component5 has the same ()Z shape as isDefaultAmount, the fifth constructor
			// parameter.
			const string __id = "component5.()Z";

				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.model']/class[@name='ProviderJackpotModel']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("copy", "(DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;", "")]
		public unsafe ProviderJackpotModel Copy (double amount, string currencyCode, string defaultDisplayValue, string defaultDisplayValueShort, bool isDefaultAmount)
		{
			// Uses the same marshalling as the constructor, but sends it to Java copy on this
			// instance instead of creating a new object directly.
			IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
			IntPtr native_defaultDisplayValue = JNIEnv.NewString (defaultDisplayValue);
			IntPtr native_defaultDisplayValueShort = JNIEnv.NewString (defaultDisplayValueShort);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue (native_currencyCode);
				__args [2] = new JniArgumentValue (native_defaultDisplayValue);
				__args [3] = new JniArgumentValue (native_defaultDisplayValueShort);
				__args [4] = new JniArgumentValue (isDefaultAmount);
				// The return part of the key names ProviderJackpotModel, which matches the type
				// GetObject builds below.
				const string __id = "copy.(DLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// GetObject takes over the local reference returned by copy and gives back a
					// ProviderJackpotModel wrapper; the ! only silences nullability warnings and
					// makes no check.
					return global::Java.Lang.Object.GetObject<ProviderJackpotModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// These deletes run after GetObject has taken the result, so the Java call still
				// sees valid string arguments.
				JNIEnv.DeleteLocalRef (native_currencyCode);
				JNIEnv.DeleteLocalRef (native_defaultDisplayValue);
				JNIEnv.DeleteLocalRef (native_defaultDisplayValueShort);
			}
		}

	}
}
