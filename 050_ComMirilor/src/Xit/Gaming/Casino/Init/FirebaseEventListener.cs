/*
 * Gives managed code access to a single Java instance stored in a static field of the Java class,
 * and to a live-data holder that instance exposes. There is no public constructor, so callers
 * reach an instance through Instance or through the runtime wrapping an existing Java reference.
 * Both the field read and the getter call resolve their JNI IDs through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='FirebaseEventListener']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/init/FirebaseEventListener", DoNotGenerateAcw=true)]
	public sealed class FirebaseEventListener : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='FirebaseEventListener']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Init.FirebaseEventListener Instance {
			// Each read fetches the static field from Java again rather than caching it on the
			// managed side.
			get {
				// The key is the field name followed by its JNI type descriptor, which names this
				// same class.
				const string __id = "INSTANCE.Lcom/mirilor/xit/gaming/casino/init/FirebaseEventListener;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the returned local reference, taking ownership so the local reference is
				// released once the wrapper holds its own.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Init.FirebaseEventListener> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw JNI reference to the bound Java class, from _members.
		/// </summary>
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Android runtime requires marshal methods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as the one held in
		/// the static field.
		/// </summary>
		internal FirebaseEventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type; the class path must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/init/FirebaseEventListener", typeof (FirebaseEventListener));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/class[@name='FirebaseEventListener']/method[@name='getUpdateJackpots' and count(parameter)=0]"
		public unsafe global::AndroidX.Lifecycle.MutableLiveData UpdateJackpots {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library: https://github.com/dotnet/android/blob/main/Documentation/guides/Trimming.md")]
			[global::Android.Runtime.Register ("getUpdateJackpots", "()Landroidx/lifecycle/MutableLiveData;", "")]
			get {
				// On the Java side the getter is getUpdateJackpots and returns an androidx
				// MutableLiveData.
				const string __id = "getUpdateJackpots.()Landroidx/lifecycle/MutableLiveData;";
				// Calls this class's own getter without virtual dispatch, binding directly to the
				// method declared on this Java class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the result as MutableLiveData and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
