/*
 * Wraps a Java data object that carries eleven values: nine strings, a login flag and a
 * GeoLocationStatus. Two constructors create the Java object, one with no arguments and one that
 * takes every value in a fixed order. Read-only properties call the Java getters, while Component1
 * to Component11 and Copy expose positional accessors and a copy method. Each string crossing into
 * Java becomes a local reference that the creating method deletes in a finally block. Each result
 * coming back is converted to a managed string or wrapper that takes over the returned local
 * reference. All calls go through the single static _members, which resolves methods by name and
 * JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Profile {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/profile/UserInfo", DoNotGenerateAcw=true)]
	public sealed unsafe partial class UserInfo : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				// Class handle resolved by _members, shared with other code in this assembly that
				// needs the Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3051:'RequiresUnreferencedCode' annotations must match across all interface implementations or overrides.", Justification = "_members.InstanceMethods.InvokeVirtualObjectMethod is not marked with RequiresUnreferencedCodeAttribute as it calls the virtual method \"get_JniPeerMembers\" which does not have a RequiresUnreferencedCode attribute")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the shared _members so the base Java.Lang.Object performs its JNI lookups
			// against the UserInfo Java class.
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
			// Managed type recorded in _members, paired with the class handle from ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java UserInfo, such as the object returned by
		/// Copy or by a Java method that yields one.
		/// </summary>
		internal UserInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/constructor[@name='UserInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UserInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is zero after the base call, so creation proceeds; a non-zero handle means a
			// Java object is already bound and the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the Java no-argument constructor; null stands for an empty argument list.
			var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new Java object to this wrapper and takes ownership of its local reference
			// before FinishCreateInstance is passed this.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/constructor[@name='UserInfo' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean'] and parameter[6][@type='com.mirilor.obnolia.profile.GeoLocationStatus'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLcom/mirilor/obnolia/profile/GeoLocationStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe UserInfo (string? displayName, string? userName, string? avatarUrl, string? userKey, bool isLoggedIn, Com.Mirilor.Obnolia.Profile.GeoLocationStatus? geolocationStatus, string? siteExperience, string? brandPartnerName, string? brandPartnerAssetURL, string? responsibleGamingURL, string? brandDisplayZone) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: with a handle already bound, no second
			// Java object is created and no strings are converted.
			if (Handle != IntPtr.Zero)
				return;

			// The nine string arguments become Java string local references up front; the boolean
			// and the status need no conversion, the status being passed by its existing handle.
			var native_displayName = global::Android.Runtime.JNIEnv.NewString (displayName);
			var native_userName = global::Android.Runtime.JNIEnv.NewString (userName);
			var native_avatarUrl = global::Android.Runtime.JNIEnv.NewString (avatarUrl);
			var native_userKey = global::Android.Runtime.JNIEnv.NewString (userKey);
			var native_siteExperience = global::Android.Runtime.JNIEnv.NewString (siteExperience);
			var native_brandPartnerName = global::Android.Runtime.JNIEnv.NewString (brandPartnerName);
			var native_brandPartnerAssetURL = global::Android.Runtime.JNIEnv.NewString (brandPartnerAssetURL);
			var native_responsibleGamingURL = global::Android.Runtime.JNIEnv.NewString (responsibleGamingURL);
			var native_brandDisplayZone = global::Android.Runtime.JNIEnv.NewString (brandDisplayZone);
			// From here on, any exception still reaches the finally block, which deletes the nine
			// string references.
			try {
				// Eleven slots in the order of the JNI signature: four strings, the boolean, the
				// status, then five strings. Swapping two strings would still match the signature
				// and silently mix up the values.
				var __parameters = stackalloc JniArgumentValue [11];
				// Slot 0 holds the display name, slot 1 the user name, and so on in parameter
				// order.
				__parameters [0] = new JniArgumentValue (native_displayName);
				__parameters [1] = new JniArgumentValue (native_userName);
				__parameters [2] = new JniArgumentValue (native_avatarUrl);
				__parameters [3] = new JniArgumentValue (native_userKey);
				// The flag travels as a JNI boolean value, not as a reference.
				__parameters [4] = new JniArgumentValue (isLoggedIn);
				// A null status is sent as a null JNI reference; otherwise the wrapper's own
				// handle is passed, which is why geolocationStatus is kept alive in the finally
				// block.
				__parameters [5] = new JniArgumentValue (geolocationStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) geolocationStatus).Handle);
				__parameters [6] = new JniArgumentValue (native_siteExperience);
				__parameters [7] = new JniArgumentValue (native_brandPartnerName);
				__parameters [8] = new JniArgumentValue (native_brandPartnerAssetURL);
				__parameters [9] = new JniArgumentValue (native_responsibleGamingURL);
				__parameters [10] = new JniArgumentValue (native_brandDisplayZone);
				// The full signature picks this eleven-argument Java constructor, and
				// StartCreateInstance returns the new object's reference.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLcom/mirilor/obnolia/profile/GeoLocationStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __parameters);
				// SetHandle must come before FinishCreateInstance, which receives this and the
				// same argument array to finish constructing the Java object.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// The stack-allocated argument array is still valid here because this frame has
				// not returned.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLcom/mirilor/obnolia/profile/GeoLocationStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __parameters);
			} finally {
				// Deletes each string reference made above, on success or failure alike. The
				// status reference is not deleted because it belongs to its wrapper, not to this
				// constructor.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_displayName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_avatarUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_siteExperience);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brandPartnerName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brandPartnerAssetURL);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_responsibleGamingURL);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brandDisplayZone);
				// Keeps the status wrapper reachable until here, so the garbage collector cannot
				// release its Java object while its raw handle sits in the argument array.
				global::System.GC.KeepAlive (geolocationStatus);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='getAvatarUrl' and count(parameter)=0]"
		public string? AvatarUrl {
			[Register ("getAvatarUrl", "()Ljava/lang/String;", "")]
			get {
				// The key is the Java method name and its JNI signature joined by a dot; _members
				// uses it to find the method on the UserInfo class.
				const string __id = "getAvatarUrl.()Ljava/lang/String;";
				// Non-virtual call on this object with no arguments, so the getter declared on
				// UserInfo runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the Java string into a managed string and takes over the
				// returned local reference; the string? type allows a null result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='getBrandDisplayZone' and count(parameter)=0]"
		public string? BrandDisplayZone {
			[Register ("getBrandDisplayZone", "()Ljava/lang/String;", "")]
			get {
				// Same pattern as AvatarUrl. Each getter makes a fresh Java call, so no value is
				// cached on the managed side.
				const string __id = "getBrandDisplayZone.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='getBrandPartnerAssetURL' and count(parameter)=0]"
		public string? BrandPartnerAssetURL {
			[Register ("getBrandPartnerAssetURL", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBrandPartnerAssetURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='getBrandPartnerName' and count(parameter)=0]"
		public string? BrandPartnerName {
			[Register ("getBrandPartnerName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBrandPartnerName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='getDisplayName' and count(parameter)=0]"
		public string? DisplayName {
			[Register ("getDisplayName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDisplayName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='getGeolocationStatus' and count(parameter)=0]"
		public Com.Mirilor.Obnolia.Profile.GeoLocationStatus GeolocationStatus {
			[Register ("getGeolocationStatus", "()Lcom/mirilor/obnolia/profile/GeoLocationStatus;", "")]
			get {
				const string __id = "getGeolocationStatus.()Lcom/mirilor/obnolia/profile/GeoLocationStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and yields the managed
				// GeoLocationStatus wrapper for it.
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Profile.GeoLocationStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='isLoggedIn' and count(parameter)=0]"
		public bool IsLoggedIn {
			[Register ("isLoggedIn", "()Z", "")]
			get {
				// The Java method is named isLoggedIn, without a get prefix, and its signature
				// returns the JNI boolean type Z.
				const string __id = "isLoggedIn.()Z";
				// A boolean comes back as a JNI primitive, so there is no reference to convert or
				// release, unlike the string getters.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='getResponsibleGamingURL' and count(parameter)=0]"
		public string? ResponsibleGamingURL {
			[Register ("getResponsibleGamingURL", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getResponsibleGamingURL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='getSiteExperience' and count(parameter)=0]"
		public string? SiteExperience {
			[Register ("getSiteExperience", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSiteExperience.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='getUserKey' and count(parameter)=0]"
		public string? UserKey {
			[Register ("getUserKey", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUserKey.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='getUserName' and count(parameter)=0]"
		public string? UserName {
			[Register ("getUserName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUserName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Positional accessor that returns a string. By signature, Component5 and Component6
			// return the boolean and the status, matching positions 5 and 6 of the eleven-argument
			// constructor.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Ljava/lang/String;", "")]
		public unsafe string? Component10 ()
		{
			// Tenth positional accessor, declared right after Component1; its place in the file
			// does not reflect its position.
			const string __id = "component10.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Ljava/lang/String;", "")]
		public unsafe string? Component11 ()
		{
			// Eleventh positional accessor; like Component10, its place in the file does not
			// reflect its position.
			const string __id = "component11.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			const string __id = "component5.()Z";
			// Returns the JNI boolean directly, with no reference to release.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/mirilor/obnolia/profile/GeoLocationStatus;", "")]
		public unsafe Com.Mirilor.Obnolia.Profile.GeoLocationStatus? Component6 ()
		{
			// The only positional accessor that returns a wrapper rather than a string or boolean;
			// its result is declared nullable.
			const string __id = "component6.()Lcom/mirilor/obnolia/profile/GeoLocationStatus;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject takes over the returned local reference and yields the managed
			// GeoLocationStatus for it.
			return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Profile.GeoLocationStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string? Component8 ()
		{
			const string __id = "component8.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string? Component9 ()
		{
			// Ninth positional accessor, returning a string like positions 1 to 4, 7, 8, 10 and
			// 11.
			const string __id = "component9.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.profile']/class[@name='UserInfo']/method[@name='copy' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean'] and parameter[6][@type='com.mirilor.obnolia.profile.GeoLocationStatus'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLcom/mirilor/obnolia/profile/GeoLocationStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/obnolia/profile/UserInfo;", "")]
		public unsafe Com.Mirilor.Obnolia.Profile.UserInfo Copy (string? displayName, string? userName, string? avatarUrl, string? userKey, bool isLoggedIn, Com.Mirilor.Obnolia.Profile.GeoLocationStatus? geolocationStatus, string? siteExperience, string? brandPartnerName, string? brandPartnerAssetURL, string? responsibleGamingURL, string? brandDisplayZone)
		{
			// Converts the nine strings exactly as the eleven-argument constructor does; the
			// references belong to this method and are deleted in the finally block.
			var native_displayName = global::Android.Runtime.JNIEnv.NewString (displayName);
			var native_userName = global::Android.Runtime.JNIEnv.NewString (userName);
			var native_avatarUrl = global::Android.Runtime.JNIEnv.NewString (avatarUrl);
			var native_userKey = global::Android.Runtime.JNIEnv.NewString (userKey);
			var native_siteExperience = global::Android.Runtime.JNIEnv.NewString (siteExperience);
			var native_brandPartnerName = global::Android.Runtime.JNIEnv.NewString (brandPartnerName);
			var native_brandPartnerAssetURL = global::Android.Runtime.JNIEnv.NewString (brandPartnerAssetURL);
			var native_responsibleGamingURL = global::Android.Runtime.JNIEnv.NewString (responsibleGamingURL);
			var native_brandDisplayZone = global::Android.Runtime.JNIEnv.NewString (brandDisplayZone);
			try {
				// Argument order must match the copy signature: four strings, the boolean, the
				// status, then five strings.
				var __parameters = stackalloc JniArgumentValue [11];
				__parameters [0] = new JniArgumentValue (native_displayName);
				__parameters [1] = new JniArgumentValue (native_userName);
				__parameters [2] = new JniArgumentValue (native_avatarUrl);
				__parameters [3] = new JniArgumentValue (native_userKey);
				__parameters [4] = new JniArgumentValue (isLoggedIn);
				// A null status is sent as a null reference, so the Java copy method receives null
				// at that position.
				__parameters [5] = new JniArgumentValue (geolocationStatus == null ? IntPtr.Zero : ((global::Java.Lang.Object) geolocationStatus).Handle);
				__parameters [6] = new JniArgumentValue (native_siteExperience);
				__parameters [7] = new JniArgumentValue (native_brandPartnerName);
				__parameters [8] = new JniArgumentValue (native_brandPartnerAssetURL);
				__parameters [9] = new JniArgumentValue (native_responsibleGamingURL);
				__parameters [10] = new JniArgumentValue (native_brandDisplayZone);
				// Calls copy non-virtually on the Java object behind this wrapper, and returns the
				// UserInfo that the Java method builds from the eleven arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLcom/mirilor/obnolia/profile/GeoLocationStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/obnolia/profile/UserInfo;", this, __parameters);
				// GetObject takes over the returned local reference and yields the managed
				// UserInfo for it.
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Profile.UserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases every string reference whether copy returned or threw. The returned
				// object's reference is not among them, since GetObject already took it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_displayName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_avatarUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_siteExperience);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brandPartnerName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brandPartnerAssetURL);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_responsibleGamingURL);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_brandDisplayZone);
				// Keeps the status wrapper alive until the Java call has used its handle.
				global::System.GC.KeepAlive (geolocationStatus);
			}
		}

		/// <summary>
		/// Single lookup object for every constructor, getter, positional accessor and copy above,
		/// built once from the JNI class name and this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/profile/UserInfo", typeof (UserInfo));
	}
}
