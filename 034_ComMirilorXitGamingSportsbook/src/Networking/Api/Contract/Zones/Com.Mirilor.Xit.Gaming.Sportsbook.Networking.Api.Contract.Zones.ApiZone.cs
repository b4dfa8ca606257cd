/*
 * Wraps a Java object that carries a zone key, a title and a nullable boxed integer rank, so
 * managed code can build and read it over JNI. Every member resolves its Java counterpart through
 * the static _members table. The constructor creates the Java object and binds this wrapper to it.
 * The getters and component methods call Java and turn the returned local reference into a .NET
 * string or a Java.Lang.Integer wrapper. Copy asks Java for a new instance. The wrapper stores no
 * zone data of its own, so each read crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones
{
	/// <summary>
	/// <para>Kotlin data class representing an API zone.</para>
	/// </summary>
	/// <java-name>com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiZone</java-name>
	[global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiZone", DoNotGenerateAcw = true)]
	public sealed class ApiZone : global::Java.Lang.Object {

		/// <summary>
		/// Caches JNI class and method lookups for the Java class named here and ties them to this
		/// managed type; the constructor, every getter and Copy find their Java member through this
		/// one static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiZone", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiZone));
internal static IntPtr class_ref {
			get {
				// Returns the JNI class reference held by _members, the same handle that
				// ThresholdClass hands to the base object.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the base Java.Lang.Object resolve members through this class's table instead
			// of its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor exists to support invoker wrapper types, and is NOT intended for public use.
		internal ApiZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		//  Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiZone'][@final='true']/constructor[@name='ApiZone' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", "")]
		public unsafe ApiZone (string? zoneKey, string? title, global::Java.Lang.Integer? rank) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound to this wrapper, so returning
			// here keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references here; the finally block deletes them
			// whether or not construction throws.
			IntPtr native_zoneKey = JNIEnv.NewString (zoneKey);
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				// Three slots in the order of the JNI signature: String at 0, String at 1, Integer
				// at 2. Swapping the two strings would still match the signature, so JNI would not
				// catch it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_zoneKey);
				__args [1] = new JniArgumentValue (native_title);
				// A null rank is sent as a zero handle, which Java receives as null; a non-null
				// rank lends its existing handle, so the finally block does not delete it.
				__args [2] = new JniArgumentValue ((rank == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rank).Handle);
				// StartCreateInstance makes the Java object. SetHandle binds it to this wrapper
				// and takes over the local reference. Only then does FinishCreateInstance run the
				// Java constructor with the arguments, so the handle has to be set between the two
				// calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_zoneKey);
				JNIEnv.DeleteLocalRef (native_title);
				// Keeps the managed rank wrapper alive, and with it the handle that was read from
				// it, until the JNI call has returned.
				GC.KeepAlive (rank);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiZone']/method[@name='getRank' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer? Rank {
			[Register ("getRank", "()Ljava/lang/Integer;", "")]
			get {
				// The id joins the Java method name and its JNI signature with a dot; here the
				// method takes no arguments and returns java.lang.Integer.
				const string __id = "getRank.()Ljava/lang/Integer;";
				// A nonvirtual call binds to the method declared on this Java class rather than
				// dispatching on the object's runtime class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference as Java.Lang.Integer and takes over that
				// reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiZone']/method[@name='getTitle' and count(parameter)=0]"
		public unsafe string? Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// JNIEnv.GetString reads the Java string into a .NET string and frees the local
				// reference that the call returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiZone']/method[@name='getZoneKey' and count(parameter)=0]"
		public unsafe string? ZoneKey {
			[Register ("getZoneKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getZoneKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Uses the same conversion as Title, against getZoneKey.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiZone']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls the Java component1 method directly; its String result goes through the same
			// conversion as Title and ZoneKey.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiZone']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiZone']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component3 ()
		{
			// Returns a Java.Lang.Integer wrapper, converted exactly as Rank is.
			const string __id = "component3.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiZone']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiZone;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiZone? Copy (string? zoneKey, string? title, global::Java.Lang.Integer? rank)
		{
			// Unlike the constructor, copy is an ordinary instance call on this object; the Java
			// result is a separate object that receives its own wrapper from GetObject.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiZone;";
			IntPtr native_zoneKey = JNIEnv.NewString (zoneKey);
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_zoneKey);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue ((rank == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rank).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiZone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the two string references and keeps rank alive on every exit, including
				// when the Java call throws.
				JNIEnv.DeleteLocalRef (native_zoneKey);
				JNIEnv.DeleteLocalRef (native_title);
				GC.KeepAlive (rank);
			}
		}

	}
}
