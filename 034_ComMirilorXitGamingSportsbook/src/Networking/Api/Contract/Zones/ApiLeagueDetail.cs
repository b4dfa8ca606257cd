/*
 * Wraps a Java object that carries three strings, a league id, a league name and a sport name.
 * Managed code can construct one, read each field through a property or a numbered component
 * accessor, and ask for a copy with new values. The constructor and Copy share one pattern: three
 * JNI string references are created up front, placed into a three-slot argument buffer in
 * signature order, passed to the Java side, and all released in a finally block. Every read hands
 * the returned Java string to JNIEnv.GetString, which copies it out and frees the local reference.
 * The Java class is reached only through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiLeagueDetail']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiLeagueDetail", DoNotGenerateAcw=true)]
	public sealed partial class ApiLeagueDetail : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class itself, shared by all instances through _members.
		/// </summary>
		internal new static nint class_ref {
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
		protected override nint ThresholdClass {
			// Lets the Java.Lang.Object base know the exact Java class and managed type this
			// wrapper is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Entry point for wrapping an existing Java instance, used for example when Copy returns a
		/// new object.
		/// </summary>
		internal ApiLeagueDetail (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiLeagueDetail']/constructor[@name='ApiLeagueDetail' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ApiLeagueDetail (string leagueId, string leagueName, string sportName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a handle is already set, so the wrapper never gets bound to
			// two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// All three strings are converted before the try block, so the finally block can
			// delete each one no matter where the call fails.
			global::System.IntPtr native_leagueId = JNIEnv.NewString (leagueId);
			global::System.IntPtr native_leagueName = JNIEnv.NewString (leagueName);
			global::System.IntPtr native_sportName = JNIEnv.NewString (sportName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot order must match the signature: slot 0 is leagueId, slot 1 is leagueName
				// and slot 2 is sportName. For example, new ApiLeagueDetail("L1", "Premier",
				// "Football") puts "L1" at index 0 and "Football" at index 2; swapping two slots
				// would store the values under the wrong fields on the Java side.
				__args [0] = new JniArgumentValue (native_leagueId);
				__args [1] = new JniArgumentValue (native_leagueName);
				__args [2] = new JniArgumentValue (native_sportName);
				// Allocation, handle binding and the Java constructor call run as three separate
				// steps. This registers the wrapper with its handle before the Java constructor
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Each local reference is deleted exactly once here. Otherwise repeated
				// construction would keep filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_leagueId);
				JNIEnv.DeleteLocalRef (native_leagueName);
				JNIEnv.DeleteLocalRef (native_sportName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiLeagueDetail']/method[@name='getLeagueId' and count(parameter)=0]"
		public unsafe string? LeagueId {
			[global::Android.Runtime.Register ("getLeagueId", "()Ljava/lang/String;", "")]
			get {
				// The getter is invoked nonvirtually on this instance, and the returned local
				// reference is consumed by GetString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLeagueId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiLeagueDetail']/method[@name='getLeagueName' and count(parameter)=0]"
		public unsafe string? LeagueName {
			[global::Android.Runtime.Register ("getLeagueName", "()Ljava/lang/String;", "")]
			get {
				// Same read path as LeagueId, bound to the Java getLeagueName method.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLeagueName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiLeagueDetail']/method[@name='getSportName' and count(parameter)=0]"
		public unsafe string? SportName {
			[global::Android.Runtime.Register ("getSportName", "()Ljava/lang/String;", "")]
			get {
				// Same read path again, bound to getSportName.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSportName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiLeagueDetail']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Kotlin destructuring accessor number one; its result goes through the same string
			// conversion as the property getters.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiLeagueDetail']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Kotlin destructuring accessor number two.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiLeagueDetail']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// Kotlin destructuring accessor number three.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.zones']/class[@name='ApiLeagueDetail']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiLeagueDetail;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiLeagueDetail? Copy (string? leagueId, string? leagueName, string? sportName)
		{
			// Copy takes nullable strings. Each one becomes its own local reference here and is
			// released in the finally block below.
			global::System.IntPtr native_leagueId = JNIEnv.NewString (leagueId);
			global::System.IntPtr native_leagueName = JNIEnv.NewString (leagueName);
			global::System.IntPtr native_sportName = JNIEnv.NewString (sportName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slots follow the copy signature order, leagueId, leagueName, sportName, the same
				// order the constructor uses.
				__args [0] = new JniArgumentValue (native_leagueId);
				__args [1] = new JniArgumentValue (native_leagueName);
				__args [2] = new JniArgumentValue (native_sportName);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiLeagueDetail;", this, __args);
				// Wraps the Java object returned by copy as an ApiLeagueDetail, taking over its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Zones.ApiLeagueDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_leagueId);
				JNIEnv.DeleteLocalRef (native_leagueName);
				JNIEnv.DeleteLocalRef (native_sportName);
			}
		}

		/// <summary>
		/// Static binding to the Java class by its JNI path; every call in this class looks up its
		/// method ID through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/zones/ApiLeagueDetail", typeof (ApiLeagueDetail));
	}
}
