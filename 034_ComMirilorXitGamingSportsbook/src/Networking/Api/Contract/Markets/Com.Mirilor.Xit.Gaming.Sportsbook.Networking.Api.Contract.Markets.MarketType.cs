/*
 * Exposes the Java class
 * com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketType to managed code
 * through JNI; it pairs two strings with an int. The public constructor and Copy convert the id
 * and name strings into Java string local references and pass them with the int in the order
 * string, int, string. Both then free those references in finally blocks. Id, Name, Component1 and
 * Component3 call parameterless Java methods and turn the returned Java string back into a managed
 * string, while BetOfferTypeId and Component2 return an int directly. Every call goes through the
 * static _members table, keyed by each member's __id string.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketType", DoNotGenerateAcw=true)]
	public sealed partial class MarketType : global::Java.Lang.Object {
		/// <summary>
		/// Static peer-member table for the MarketType JNI class, shared by every instance. Each
		/// member looks up its Java method here by __id, so the class name must match the Java
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketType", typeof (MarketType));

		/// <summary>
		/// JNI class handle from the peer table; `new` hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's peer table instead of the one for
		/// java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base class; it returns the same value as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports MarketType as the managed type registered with the peer table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java MarketType without creating one; Copy reaches it through
		/// GetObject when Java returns a new instance.
		/// </summary>
		internal MarketType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketType']/constructor[@name='MarketType' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe MarketType (string id, int betOfferTypeId, string name) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;ILjava/lang/String;)V";

			// Stops if a Java object is already attached, so this wrapper never creates a second
			// Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new Java string local reference owned by this method.
			// Both are released in finally, even if the call throws.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Three argument slots in signature order, with betOfferTypeId between the two
				// strings. Swapping id and name would still match the signature and would silently
				// exchange the two values on the Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (betOfferTypeId);
				__args [2] = new JniArgumentValue (native_name);
				// Allocates the Java object using the constructor resolved through __id and
				// returns a reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes ownership of the returned local reference, so it is not
				// deleted in finally.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction; it must come after SetHandle so the wrapper already holds
				// the Java object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases both temporary Java strings whether construction succeeds or throws, so
				// repeated construction does not use up JNI local-reference slots.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketType']/method[@name='getBetOfferTypeId' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		public unsafe int BetOfferTypeId {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::Android.Runtime.Register ("getBetOfferTypeId", "()I", "")]
			get {
				const string __id = "getBetOfferTypeId.()I";
				try {
					// Calls getBetOfferTypeId, signature ()I. The int comes back by value, with
					// nothing to wrap or free.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketType']/method[@name='getId' and count(parameter)=0]"
		public unsafe string Id {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					// Calls getId and converts the Java string to a managed string;
					// TransferLocalRef lets GetString release the local reference after
					// converting. The ! declares the result non-null without checking it.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketType']/method[@name='getName' and count(parameter)=0]"
		public unsafe string Name {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					// Same conversion as Id, against getName; the ! again skips any null check.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketType']/method[@name='component1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			try {
				// Calls component1, signature ()Ljava/lang/String;, and converts the result the
				// same way Id does.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketType']/method[@name='component2' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::Android.Runtime.Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			try {
				// Calls component2, signature ()I, and returns the int directly, as BetOfferTypeId
				// does.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketType']/method[@name='component3' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			try {
				// Calls component3 and converts the returned Java string the same way Id does.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='MarketType']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming not applicable with Public Abstract Member Enumeration")]
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;ILjava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketType;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketType Copy (string id, int betOfferTypeId, string name)
		{
			// Java copy signature: the constructor's three parameters, returning a MarketType
			// reference instead of void.
			const string __id = "copy.(Ljava/lang/String;ILjava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/MarketType;";
			// Converts id and name to Java strings as the constructor does; both are freed in
			// finally.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Arguments in signature order: id, then betOfferTypeId, then name, matching the
				// constructor's layout.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (betOfferTypeId);
				__args [2] = new JniArgumentValue (native_name);
				// Calls copy non-virtually on this object; the resulting object comes back as a
				// JNI local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps that reference as a MarketType and takes ownership of it; the !
				// only suppresses the nullable warning, so no null check happens here.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.MarketType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the two temporary Java strings whether copy returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
