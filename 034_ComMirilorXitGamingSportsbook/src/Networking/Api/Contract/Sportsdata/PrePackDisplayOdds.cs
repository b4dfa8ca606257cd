/*
 * Wraps a Java object holding three string forms of odds, labelled american, decimal and
 * fractional, as a managed PrePackDisplayOdds. Construction and Copy turn the three strings into
 * JNI local references, pass them in a fixed order through the shared _members table and free them
 * afterwards. Getters and component methods call Java on each read and convert the returned
 * string. PrePack returns and accepts instances of this class through its DisplayOdds property,
 * constructor and Copy.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackDisplayOdds']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds", DoNotGenerateAcw=true)]
	public sealed unsafe partial class PrePackDisplayOdds : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java PrePackDisplayOdds class, read from the shared member
		/// table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table so method lookups resolve against
		/// PrePackDisplayOdds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base object uses when dispatching calls for this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered with the Java class in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle; used when PrePack's DisplayOdds getter or Copy returns a
		/// reference to one of these objects.
		/// </summary>
		internal PrePackDisplayOdds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The signature lists three Strings in the order american, decimal, fractional; the C#
		/// parameter order must stay the same. decimal carries an @ because it is a C# keyword.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PrePackDisplayOdds (string? american, string? @decimal, string? fractional)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Three local string references, each freed in the finally block.
			var native_american = JNIEnv.NewString (american);
			var native_decimal = JNIEnv.NewString (@decimal);
			var native_fractional = JNIEnv.NewString (fractional);
			try {
				// Three argument slots in the same order as the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_american);
				__args [1] = new JniArgumentValue (native_decimal);
				__args [2] = new JniArgumentValue (native_fractional);
				// Allocates the Java object first, then SetHandle binds it to this peer before the
				// Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// The peer takes ownership of the returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary strings even if construction throws; no KeepAlive is needed
				// because every argument is a fresh local reference.
				JNIEnv.DeleteLocalRef (native_american);
				JNIEnv.DeleteLocalRef (native_decimal);
				JNIEnv.DeleteLocalRef (native_fractional);
			}
		}

		/// <summary>
		/// Static table binding the Java class name to this managed type; every call in this class
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds", typeof (PrePackDisplayOdds));
		/// <summary>
		/// Reads the american string from Java on each access.
		/// </summary>
		public string? American {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackDisplayOdds']/method[@name='getAmerican' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAmerican", "()Ljava/lang/String;", "")]
			get {
				// Nonvirtual call to getAmerican; the returned local reference is released once
				// converted.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAmerican.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the decimal string from Java on each access.
		/// </summary>
		public string? Decimal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackDisplayOdds']/method[@name='getDecimal' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDecimal", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDecimal.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the fractional string from Java on each access.
		/// </summary>
		public string? Fractional {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackDisplayOdds']/method[@name='getFractional' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFractional", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFractional.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackDisplayOdds']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public string? Component1 ()
		{
			// component1 through component3 return Strings, matching the three constructor
			// parameters by position.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackDisplayOdds']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public string? Component2 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackDisplayOdds']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public string? Component3 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePackDisplayOdds']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds Copy (string? american, string? @decimal, string? fractional)
		{
			// Marshals the three strings in the same order as the constructor, then calls copy on
			// this existing object.
			var native_american = JNIEnv.NewString (american);
			var native_decimal = JNIEnv.NewString (@decimal);
			var native_fractional = JNIEnv.NewString (fractional);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_american);
				__args [1] = new JniArgumentValue (native_decimal);
				__args [2] = new JniArgumentValue (native_fractional);
				// The returned reference points to a separate PrePackDisplayOdds Java object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;", this, __args);
				// Wraps the returned reference in a new managed peer and takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary strings whether copy returns or throws.
				JNIEnv.DeleteLocalRef (native_american);
				JNIEnv.DeleteLocalRef (native_decimal);
				JNIEnv.DeleteLocalRef (native_fractional);
			}
		}

	}
}
