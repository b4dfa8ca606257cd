/*
 * Maps a Java interface into .NET as ISiteExperienceType, with two read-only properties.
 * ISiteExperienceTypeInvoker wraps any Java object that implements the interface: it checks the
 * object's type and keeps a global reference to the object's class. It looks up method IDs on
 * first use and calls them through JNI. The n_ callbacks run the other way: Java calls into a
 * managed implementation, which is found by handle, and its result goes back as a local JNI
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/interface[@name='SiteExperienceType']"
	[Register ("com/mirilor/accountplatform/apiclient/configuration/SiteExperienceType", DoNotGenerateAcw=true)]
	public partial interface ISiteExperienceType : global::Java.IO.ISerializable, IJavaObject, IJavaPeerable {

		/// <summary>
		/// The getter's Register connector names the handler in the invoker that the runtime uses
		/// to bind Java's getNativeEasyLogin to a managed implementation.
		/// </summary>
		global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? NativeEasyLogin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/interface[@name='SiteExperienceType']/method[@name='getNativeEasyLogin' and count(parameter)=0]"
			[Register ("getNativeEasyLogin", "()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;", "GetGetNativeEasyLoginHandler:Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceTypeInvoker, MiriLor.SDK.Bindings.Android")]
			get;
		}

		/// <summary>
		/// Typed as Java.Lang.Boolean rather than bool, so a null from Java stays distinct from
		/// false.
		/// </summary>
		global::Java.Lang.Boolean? NativeEasyLoginDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/interface[@name='SiteExperienceType']/method[@name='getNativeEasyLoginDisabled' and count(parameter)=0]"
			[Register ("getNativeEasyLoginDisabled", "()Ljava/lang/Boolean;", "GetGetNativeEasyLoginDisabledHandler:Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceTypeInvoker, MiriLor.SDK.Bindings.Android")]
			get;
		}

	}

	/// <summary>
	/// Wraps Java objects that implement the interface but have no specific managed class.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/apiclient/configuration/SiteExperienceType", DoNotGenerateAcw=true)]
	internal class ISiteExperienceTypeInvoker : global::Java.Lang.Object, ISiteExperienceType {

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface class. It
		/// is owned by this instance and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Created once on first request and cached, so every registration shares one delegate.
		/// </summary>
		static global::System.Delegate? cb_getNativeEasyLogin;
#pragma warning disable 0169
		static global::System.Delegate GetGetNativeEasyLoginHandler ()
		{
			if (cb_getNativeEasyLogin == null)
				cb_getNativeEasyLogin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeEasyLogin);
			return cb_getNativeEasyLogin;
		}

		/// <summary>
		/// Entry point for Java: it finds the managed object behind native__this without taking
		/// ownership, because JNI owns that reference. It then returns the property value as a new
		/// local reference for Java.
		/// </summary>
		static IntPtr n_GetNativeEasyLogin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceType __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NativeEasyLogin);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read; after that, the looked-up method ID is reused.
		/// </summary>
		IntPtr id_getNativeEasyLogin;
		public global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin? NativeEasyLogin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/interface[@name='SiteExperienceType']/method[@name='getNativeEasyLogin' and count(parameter)=0]"
			get {
				if (id_getNativeEasyLogin == IntPtr.Zero)
					id_getNativeEasyLogin = JNIEnv.GetMethodID (class_ref, "getNativeEasyLogin", "()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;");
				// Calls the Java getter on the wrapped object and takes ownership of the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.NativeEasyLogin> (JNIEnv.CallObjectMethod (Handle, id_getNativeEasyLogin), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_getNativeEasyLoginDisabled;
#pragma warning disable 0169
		static global::System.Delegate GetGetNativeEasyLoginDisabledHandler ()
		{
			if (cb_getNativeEasyLoginDisabled == null)
				cb_getNativeEasyLoginDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeEasyLoginDisabled);
			return cb_getNativeEasyLoginDisabled;
		}

		/// <summary>
		/// Same flow as n_GetNativeEasyLogin, for the Boolean getter.
		/// </summary>
		static IntPtr n_GetNativeEasyLoginDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceType __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NativeEasyLoginDisabled);
		}
#pragma warning restore 0169

		IntPtr id_getNativeEasyLoginDisabled;
		public global::Java.Lang.Boolean? NativeEasyLoginDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/interface[@name='SiteExperienceType']/method[@name='getNativeEasyLoginDisabled' and count(parameter)=0]"
			get {
				if (id_getNativeEasyLoginDisabled == IntPtr.Zero)
					id_getNativeEasyLoginDisabled = JNIEnv.GetMethodID (class_ref, "getNativeEasyLoginDisabled", "()Ljava/lang/Boolean;");
				// Same lazy-ID call as NativeEasyLogin. A null from Java yields a null Boolean.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getNativeEasyLoginDisabled), JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/SiteExperienceType", typeof (ISiteExperienceTypeInvoker));

		/// <summary>
		/// Handle of the interface's Java class, which Validate checks instances against.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's concrete class rather than the interface class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceType? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceType> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong type throws before any
		/// wrapper state is set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.accountplatform.apiclient.configuration.SiteExperienceType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after release, so a second Dispose does not delete the reference
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISiteExperienceTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference starts as a local reference. It is promoted to a global one so
			// it stays valid past the current JNI frame, and the local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
