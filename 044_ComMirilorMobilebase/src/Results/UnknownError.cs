/*
 * Exposes the Java class com/mirilor/mobilebase/results/UnknownError to C# as a sealed subclass of
 * WebviewError. Its only public entry point is the static Instance property, which reads the Java
 * static field INSTANCE. All JNI lookups go through the shared _members table, which binds the
 * Java class name to this managed type, and the override properties hand that table and its class
 * handle to the Java.Lang.Object base. With no public constructor, managed code gets an instance
 * only through Instance or when the runtime wraps a Java reference.
 */
#pragma warning disable 1591

namespace Com.Mirilor.Mobilebase.Results {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase.results']/class[@name='UnknownError']"
	[global::Android.Runtime.Register ("com/mirilor/mobilebase/results/UnknownError", DoNotGenerateAcw=true)]
	public sealed partial class UnknownError : global::Com.Mirilor.Mobilebase.Results.WebviewError {
		/// <summary>
		/// Each read fetches the static field over JNI again instead of caching it. GetObject
		/// reuses a managed wrapper already registered for the same Java object, and otherwise
		/// wraps the returned local reference and takes ownership of it. The trailing ! only
		/// silences the nullable warning, and a null field value is not checked here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Mirilor.Mobilebase.Results.UnknownError Instance {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.Results.UnknownError> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/mobilebase/results/UnknownError;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI class handle for this Java class, resolved and held by _members; the new
		/// modifier hides the base class's field of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when a Java reference must appear as this type; transfer says
		/// whether the wrapper takes over the incoming reference and later releases it.
		/// </summary>
		internal UnknownError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/results/UnknownError", typeof (global::Com.Mirilor.Mobilebase.Results.UnknownError));
	}
}

#pragma warning restore 1591
