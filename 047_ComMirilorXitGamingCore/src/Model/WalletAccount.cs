/*
 * Wraps a Java WalletAccount value object holding a currency code and five nullable Double
 * amounts. The constructor builds the Java object from managed arguments. The six read-only
 * properties and the Component1 to Component6 methods each call a Java getter on every access, and
 * Copy asks the bound Java object for a WalletAccount built from the given values. No value is
 * cached in managed code, so every read is a JNI call on the bound Java instance. Amounts are
 * boxed Java.Lang.Double objects, so any of them can be null.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mirilor.Xit.Gaming.Core.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/model/WalletAccount", DoNotGenerateAcw=true)]
	public sealed partial class WalletAccount : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle from _members, available to other code in the assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table through which every getter, the constructor and Copy find their
		/// Java members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's own Java class to the Java.Lang.Object base; ThresholdType below
		/// does the same for the managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the GetObject call in Copy produces wrappers of this
		/// kind.
		/// </summary>
		internal WalletAccount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/constructor[@name='WalletAccount' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Double'] and parameter[3][@type='java.lang.Double'] and parameter[4][@type='java.lang.Double'] and parameter[5][@type='java.lang.Double'] and parameter[6][@type='java.lang.Double']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)V", "")]
		public unsafe WalletAccount (string currencyCode, global::Java.Lang.Double? balance, global::Java.Lang.Double? productBalance, global::Java.Lang.Double? importableBalance, global::Java.Lang.Double? promotionalAmount, global::Java.Lang.Double? lockedFundsBalance)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, so the Java
			// constructor is not run again.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// currencyCode becomes a Java string local reference owned by this constructor; the
			// finally block deletes it after the Java constructor returns or fails.
			var native_currencyCode = JNIEnv.NewString (currencyCode);
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Argument slots follow the Java signature: slot 0 holds the currency string and
				// slots 1 to 5 hold the amounts. For example, new WalletAccount("EUR", new
				// Java.Lang.Double(10.5), null, null, null, null) puts the Double's handle in slot
				// 1 and zero in slots 2 to 5, which Java reads as null.
				__args [0] = new JniArgumentValue (native_currencyCode);
				__args [1] = new JniArgumentValue (balance == null ? IntPtr.Zero : ((global::Java.Lang.Object) balance).Handle);
				__args [2] = new JniArgumentValue (productBalance == null ? IntPtr.Zero : ((global::Java.Lang.Object) productBalance).Handle);
				__args [3] = new JniArgumentValue (importableBalance == null ? IntPtr.Zero : ((global::Java.Lang.Object) importableBalance).Handle);
				__args [4] = new JniArgumentValue (promotionalAmount == null ? IntPtr.Zero : ((global::Java.Lang.Object) promotionalAmount).Handle);
				__args [5] = new JniArgumentValue (lockedFundsBalance == null ? IntPtr.Zero : ((global::Java.Lang.Object) lockedFundsBalance).Handle);
				// The Java object is allocated, SetHandle takes over its local reference, and
				// FinishCreateInstance then completes construction with this wrapper already
				// bound; this order must be kept.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The five Double wrappers are kept reachable until the call has returned, so
				// their handles stay valid while Java reads them. The currency code needs no
				// KeepAlive because Java received a separate string reference.
				global::System.GC.KeepAlive (balance);
				global::System.GC.KeepAlive (productBalance);
				global::System.GC.KeepAlive (importableBalance);
				global::System.GC.KeepAlive (promotionalAmount);
				global::System.GC.KeepAlive (lockedFundsBalance);
				JNIEnv.DeleteLocalRef (native_currencyCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='getBalance' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? Balance {
			// Returns the boxed Java Double or null; call DoubleValue on a non-null result to get
			// the number.
			[Register ("getBalance", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getBalance.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='getCurrencyCode' and count(parameter)=0]"
		public unsafe string CurrencyCode {
			// GetString copies the Java string into a managed string, and TransferLocalRef frees
			// the local reference.
			[Register ("getCurrencyCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCurrencyCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='getImportableBalance' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? ImportableBalance {
			// Like the other amount getters, this makes a fresh JNI call each time, so read it
			// once into a local when using it repeatedly.
			[Register ("getImportableBalance", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getImportableBalance.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='getLockedFundsBalance' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? LockedFundsBalance {
			// Returns the Java Double as given, null included; no default such as zero is
			// substituted here.
			[Register ("getLockedFundsBalance", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getLockedFundsBalance.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='getProductBalance' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? ProductBalance {
			[Register ("getProductBalance", "()Ljava/lang/Double;", "")]
			get {
				// The key joins the Java getter name and its signature, which is how _members
				// finds the method.
				const string __id = "getProductBalance.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='getPromotionalAmount' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? PromotionalAmount {
			[Register ("getPromotionalAmount", "()Ljava/lang/Double;", "")]
			get {
				// Same pattern as the other amount getters: a nonvirtual call on the bound object,
				// then a wrapper that owns the returned reference.
				const string __id = "getPromotionalAmount.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Component1 returns a String and Component2 to Component6 return Doubles, matching
			// the constructor parameters position by position in type.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component2 ()
		{
			// May be null, as the Java return type is a boxed Double.
			const string __id = "component2.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component3 ()
		{
			// Calls the Java method nonvirtually on this object, so the Java class's own
			// implementation runs.
			const string __id = "component3.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component5 ()
		{
			const string __id = "component5.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component6 ()
		{
			// Last of the six positional accessors; its result is wrapped with TransferLocalRef
			// like the others.
			const string __id = "component6.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.model']/class[@name='WalletAccount']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Double'] and parameter[3][@type='java.lang.Double'] and parameter[4][@type='java.lang.Double'] and parameter[5][@type='java.lang.Double'] and parameter[6][@type='java.lang.Double']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)Lcom/mirilor/xit/gaming/core/model/WalletAccount;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Model.WalletAccount Copy (string currencyCode, global::Java.Lang.Double? balance, global::Java.Lang.Double? productBalance, global::Java.Lang.Double? importableBalance, global::Java.Lang.Double? promotionalAmount, global::Java.Lang.Double? lockedFundsBalance)
		{
			// A new Java string is made for the given currency code even when it equals this
			// object's own, and the finally block deletes it.
			var native_currencyCode = JNIEnv.NewString (currencyCode);
			try {
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)Lcom/mirilor/xit/gaming/core/model/WalletAccount;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_currencyCode);
				// Every argument is forwarded as given. This wrapper does not fill a null amount
				// from the current object, so passing null sends Java null for that slot.
				__args [1] = new JniArgumentValue (balance == null ? IntPtr.Zero : ((global::Java.Lang.Object) balance).Handle);
				__args [2] = new JniArgumentValue (productBalance == null ? IntPtr.Zero : ((global::Java.Lang.Object) productBalance).Handle);
				__args [3] = new JniArgumentValue (importableBalance == null ? IntPtr.Zero : ((global::Java.Lang.Object) importableBalance).Handle);
				__args [4] = new JniArgumentValue (promotionalAmount == null ? IntPtr.Zero : ((global::Java.Lang.Object) promotionalAmount).Handle);
				__args [5] = new JniArgumentValue (lockedFundsBalance == null ? IntPtr.Zero : ((global::Java.Lang.Object) lockedFundsBalance).Handle);
				// Invoked on this instance; the returned reference is wrapped via GetObject, which
				// takes over the local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Model.WalletAccount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds each Double wrapper until the Java call returns, as the constructor does.
				global::System.GC.KeepAlive (balance);
				global::System.GC.KeepAlive (productBalance);
				global::System.GC.KeepAlive (importableBalance);
				global::System.GC.KeepAlive (promotionalAmount);
				global::System.GC.KeepAlive (lockedFundsBalance);
				// Deleted last, after every argument has been read by Java.
				JNIEnv.DeleteLocalRef (native_currencyCode);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type for all member lookups above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/model/WalletAccount", typeof (WalletAccount));
	}
}
