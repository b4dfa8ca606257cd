/*
 * Bridges the Java CasinoConfigProvider interface in both directions: managed calls reach any Java
 * implementation through this wrapper, and Java calls to a managed implementation arrive through
 * the static n_ methods. It covers a string getter, a void notification and a method returning a
 * coroutine flow. The constructor validates the reference and holds a global reference to the
 * object's runtime class, method IDs are cached per instance on first use, and Dispose frees the
 * class reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='CasinoConfigProvider']"
	[Register ("com/mirilor/xit/gaming/casino/init/CasinoConfigProvider", DoNotGenerateAcw=true)]
	internal class ICasinoConfigProviderInvoker : global::Java.Lang.Object, ICasinoConfigProvider {

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is the lookup target for
		/// every method ID of this instance.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			// Interface class reference, used only by Validate.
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
			// Per-instance runtime class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android runtime requires marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ICasinoConfigProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the interface view of a handle under the given ownership rule.
			return global::Java.Lang.Object.GetObject<ICasinoConfigProvider> (handle, transfer);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		static IntPtr Validate (IntPtr handle)
		{
			// A handle that does not implement the interface gets InvalidCastException naming its
			// real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.xit.gaming.casino.init.CasinoConfigProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleted at most once, since the field is zeroed right after.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so a wrong-type handle never reaches the base constructor.
		/// </summary>
		public ICasinoConfigProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java calls to getCasinoConfigType, built on first request and then reused.
		/// </summary>
		static Delegate? cb_getCasinoConfigType;
#pragma warning disable 0169
		static Delegate GetGetCasinoConfigTypeHandler ()
		{
			if (cb_getCasinoConfigType == null)
				cb_getCasinoConfigType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCasinoConfigType);
			return cb_getCasinoConfigType;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		static IntPtr n_GetCasinoConfigType (IntPtr jnienv, IntPtr native__this)
		{
			// Locates the managed implementation for the Java this without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoConfigProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed string back as a new Java string.
			return JNIEnv.NewString (__this.CasinoConfigType);
		}
#pragma warning restore 0169

		IntPtr id_getCasinoConfigType;
		public unsafe string CasinoConfigType {
			get {
				// Method ID resolved once per instance.
				if (id_getCasinoConfigType == IntPtr.Zero)
					id_getCasinoConfigType = JNIEnv.GetMethodID (class_ref, "getCasinoConfigType", "()Ljava/lang/String;");
				// Converts the Java result to a managed string and frees the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCasinoConfigType), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate for onLobbyReloaded; its delegate type has no return value.
		/// </summary>
		static Delegate? cb_onLobbyReloaded;
#pragma warning disable 0169
		static Delegate GetOnLobbyReloadedHandler ()
		{
			if (cb_onLobbyReloaded == null)
				cb_onLobbyReloaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLobbyReloaded);
			return cb_onLobbyReloaded;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		static void n_OnLobbyReloaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoConfigProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java notification to the managed implementation.
			__this.OnLobbyReloaded ();
		}
#pragma warning restore 0169

		IntPtr id_onLobbyReloaded;
		public unsafe void OnLobbyReloaded ()
		{
			// Looked up on first call; "()V" means no parameters and void return.
			if (id_onLobbyReloaded == IntPtr.Zero)
				id_onLobbyReloaded = JNIEnv.GetMethodID (class_ref, "onLobbyReloaded", "()V");
			// No result, so nothing to convert or release.
			JNIEnv.CallVoidMethod  (Handle, id_onLobbyReloaded);
		}

		/// <summary>
		/// Delegate for reloadNativeLobby, which returns an object reference.
		/// </summary>
		static Delegate? cb_reloadNativeLobby;
#pragma warning disable 0169
		static Delegate GetReloadNativeLobbyHandler ()
		{
			if (cb_reloadNativeLobby == null)
				cb_reloadNativeLobby = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReloadNativeLobby);
			return cb_reloadNativeLobby;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		static IntPtr n_ReloadNativeLobby (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.ICasinoConfigProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed flow into a local JNI reference that is returned to the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.ReloadNativeLobby ());
		}
#pragma warning restore 0169

		IntPtr id_reloadNativeLobby;
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow ReloadNativeLobby ()
		{
			// The signature declares a kotlinx.coroutines Flow return.
			if (id_reloadNativeLobby == IntPtr.Zero)
				id_reloadNativeLobby = JNIEnv.GetMethodID (class_ref, "reloadNativeLobby", "()Lkotlinx/coroutines/flow/Flow;");
			// Wraps the returned flow as IFlow and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (JNIEnv.CallObjectMethod  (Handle, id_reloadNativeLobby), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Keyed to the Java interface path that java_class_ref and Validate use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/init/CasinoConfigProvider", typeof (ICasinoConfigProviderInvoker));
	}
}
