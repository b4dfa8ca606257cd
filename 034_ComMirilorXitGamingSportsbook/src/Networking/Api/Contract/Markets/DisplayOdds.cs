/*
 * Wraps a Java object holding three odds strings, read through American, Decimal and Fractional,
 * so managed code can create, read and copy it over JNI. Every member goes through the static
 * _members table, which finds each Java method by its name.signature key and calls it on the
 * wrapped handle. Strings are sent as JNI local references, created before each call and deleted
 * after it, and returned strings are copied into .NET strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='DisplayOdds']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds", DoNotGenerateAcw=true)]
	public sealed class DisplayOdds : global::Java.Lang.Object {
		/// <summary>
		/// Ties this managed type to its Java class name; every lookup and instance creation below
		/// depends on that name being exact.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.DisplayOdds));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object; GetObject uses it when
		/// Copy returns a handle.
		/// </summary>
		internal DisplayOdds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='DisplayOdds']/constructor[@name='DisplayOdds' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DisplayOdds (string? american, string? @decimal, string? fractional) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists, so the constructor returns
			// without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_american = JNIEnv.NewString (american);
			// The @ prefix only lets the C# keyword decimal be used as a parameter name; this is
			// the second String in the Java signature.
			IntPtr native_decimal = JNIEnv.NewString (@decimal);
			IntPtr native_fractional = JNIEnv.NewString (fractional);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The three String slots follow the order american, decimal, fractional; because
				// all three have the same type, a swapped order would still compile but send
				// values to the wrong Java parameters.
				__args [0] = new JniArgumentValue (native_american);
				__args [1] = new JniArgumentValue (native_decimal);
				__args [2] = new JniArgumentValue (native_fractional);
				// SetHandle attaches the handle from StartCreateInstance and takes over its local
				// reference before FinishCreateInstance completes construction with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The local string references are deleted whether or not construction throws, so
				// they do not accumulate.
				JNIEnv.DeleteLocalRef (native_american);
				JNIEnv.DeleteLocalRef (native_decimal);
				JNIEnv.DeleteLocalRef (native_fractional);
			}
		}

		public unsafe string? American {
			[global::Android.Runtime.Register ("getAmerican", "()Ljava/lang/String;", "")]
			get {
				// Each getter calls its Java getter without virtual dispatch and passes the result
				// to JNIEnv.GetString, which copies the text into a .NET string and frees the
				// local reference; a Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAmerican.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Decimal {
			[global::Android.Runtime.Register ("getDecimal", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDecimal.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Fractional {
			[global::Android.Runtime.Register ("getFractional", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFractional.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The componentN methods call the Java methods of the same names; all three return a
		/// String, and which field each one returns is decided by the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.DisplayOdds Copy (string? american, string? @decimal, string? fractional)
		{
			// Copy marshals its arguments as the constructor does, then GetObject wraps the
			// returned DisplayOdds and takes over its local reference; this object's handle is
			// left unchanged.
			IntPtr native_american = JNIEnv.NewString (american);
			IntPtr native_decimal = JNIEnv.NewString (@decimal);
			IntPtr native_fractional = JNIEnv.NewString (fractional);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_american);
				__args [1] = new JniArgumentValue (native_decimal);
				__args [2] = new JniArgumentValue (native_fractional);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/DisplayOdds;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.DisplayOdds> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument references are freed after the result has been wrapped, so the
				// returned object is not affected.
				JNIEnv.DeleteLocalRef (native_american);
				JNIEnv.DeleteLocalRef (native_decimal);
				JNIEnv.DeleteLocalRef (native_fractional);
			}
		}
	}
}
#pragma warning restore 1591
