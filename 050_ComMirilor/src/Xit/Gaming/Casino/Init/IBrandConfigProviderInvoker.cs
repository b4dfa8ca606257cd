/*
 * Lets managed code call, through the IBrandConfigProvider interface, any Java object implementing
 * the Java BrandConfigProvider interface, and lets Java call back into a managed implementation of
 * it. Calls toward Java resolve method IDs lazily against the wrapped object's runtime class and
 * cache them per instance. Calls from Java go through static n_ methods, reached via lazily
 * created delegates, which find the managed object for the Java reference and read the matching
 * property. The constructor validates the reference and takes a global class reference that
 * Dispose releases.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='BrandConfigProvider']"
	[Register ("com/mirilor/xit/gaming/casino/init/BrandConfigProvider", DoNotGenerateAcw=true)]
	internal class IBrandConfigProviderInvoker : global::Java.Lang.Object, IBrandConfigProvider {

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, not the interface; method
		/// IDs are looked up on it so the implementing class's methods are found.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference of the Java interface itself, used only to check that a handle
		/// implements it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android runtime requires marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android runtime requires marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the per-instance runtime class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android runtime requires marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed view of a Java handle as the interface type; transfer says who owns
		/// the handle.
		/// </summary>
		public static IBrandConfigProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBrandConfigProvider> (handle, transfer);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's real Java class when the handle does
			// not implement the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.xit.gaming.casino.init.BrandConfigProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference; zeroing it next makes a second Dispose skip the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after the class reference is gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a wrong-type handle throws before any
		/// wrapper state is created.
		/// </summary>
		public IBrandConfigProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one and then
			// freed, because local references do not outlive the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAppId path, created on first request.
		/// </summary>
		static Delegate? cb_getAppId;
#pragma warning disable 0169
		static Delegate GetGetAppIdHandler ()
		{
			// Builds the delegate once; later requests reuse the same instance.
			if (cb_getAppId == null)
				cb_getAppId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppId);
			return cb_getAppId;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		static IntPtr n_GetAppId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind the Java this without taking ownership of the
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the property to the Java caller as a new Java string reference.
			return JNIEnv.NewString (__this.AppId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAppId, zero until the first read of AppId.
		/// </summary>
		IntPtr id_getAppId;
		public unsafe string AppId {
			get {
				// Resolved once per instance and reused; zero means not yet looked up.
				if (id_getAppId == IntPtr.Zero)
					id_getAppId = JNIEnv.GetMethodID (class_ref, "getAppId", "()Ljava/lang/String;");
				// Calls the Java getter and converts the result to a managed string, taking over
				// and freeing the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same callback pattern as getAppId, for getDeeplinkPath.
		/// </summary>
		static Delegate? cb_getDeeplinkPath;
#pragma warning disable 0169
		static Delegate GetGetDeeplinkPathHandler ()
		{
			if (cb_getDeeplinkPath == null)
				cb_getDeeplinkPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeeplinkPath);
			return cb_getDeeplinkPath;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		static IntPtr n_GetDeeplinkPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed value into a Java string for the caller.
			return JNIEnv.NewString (__this.DeeplinkPath);
		}
#pragma warning restore 0169

		IntPtr id_getDeeplinkPath;
		public unsafe string DeeplinkPath {
			get {
				if (id_getDeeplinkPath == IntPtr.Zero)
					id_getDeeplinkPath = JNIEnv.GetMethodID (class_ref, "getDeeplinkPath", "()Ljava/lang/String;");
				// Same lazy-ID-then-call pattern as AppId.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeeplinkPath), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate for getIsLoyaltySupported; its delegate type differs because the Java
		/// method returns a boolean.
		/// </summary>
		static Delegate? cb_getIsLoyaltySupported;
#pragma warning disable 0169
		static Delegate GetGetIsLoyaltySupportedHandler ()
		{
			if (cb_getIsLoyaltySupported == null)
				cb_getIsLoyaltySupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsLoyaltySupported);
			return cb_getIsLoyaltySupported;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		static bool n_GetIsLoyaltySupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A boolean crosses JNI as a primitive, so no reference conversion is needed.
			return __this.IsLoyaltySupported;
		}
#pragma warning restore 0169

		IntPtr id_getIsLoyaltySupported;
		public unsafe bool IsLoyaltySupported {
			get {
				if (id_getIsLoyaltySupported == IntPtr.Zero)
					id_getIsLoyaltySupported = JNIEnv.GetMethodID (class_ref, "getIsLoyaltySupported", "()Z");
				// Primitive result, so there is no local reference to release.
				return JNIEnv.CallBooleanMethod (Handle, id_getIsLoyaltySupported);
			}
		}

		/// <summary>
		/// Callback delegate for getOperator, following the same string pattern as getAppId.
		/// </summary>
		static Delegate? cb_getOperator;
#pragma warning disable 0169
		static Delegate GetGetOperatorHandler ()
		{
			if (cb_getOperator == null)
				cb_getOperator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOperator);
			return cb_getOperator;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		static IntPtr n_GetOperator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.IBrandConfigProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Operator);
		}
#pragma warning restore 0169

		IntPtr id_getOperator;
		public unsafe string Operator {
			get {
				if (id_getOperator == IntPtr.Zero)
					id_getOperator = JNIEnv.GetMethodID (class_ref, "getOperator", "()Ljava/lang/String;");
				// Lazy method-ID lookup followed by a string conversion that frees the local
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOperator), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Keyed to the Java interface path, so java_class_ref and Validate check against the
		/// interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/init/BrandConfigProvider", typeof (IBrandConfigProviderInvoker));
	}
}
