/*
 * Managed JNI wrapper for a Java object built from two string lists, passed as providers and
 * mediaTypes, which it can also return and copy. All calls go through the static _members table,
 * keyed by JNI class name and method signature. Creating an instance or calling Copy converts both
 * lists into local Java references, fills a two-slot argument array in signature order, calls
 * Java, then releases the references and keeps the managed lists alive until the call ends.
 * Reading MediaTypes, Providers, Component1 or Component2 always makes a new Java call and wraps
 * the list it returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveVisualization']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization", DoNotGenerateAcw=true)]
	public sealed class LiveVisualization : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for this type, taken from _members; new hides the base class member
		/// with the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this type's member table to the Java.Lang.Object base, so its inherited calls
		/// target this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Threshold class handle for the base type's choice between virtual and nonvirtual
		/// dispatch; it stays consistent with ThresholdType because both come from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table per type, created from the JNI class name; the name must match the Java class,
		/// since each lookup below is resolved through it and its cached method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization", typeof (LiveVisualization));

		/// <summary>
		/// Used to wrap a Java reference that already exists, such as one returned by Copy or by a
		/// ThirdPartyContent getter; transfer controls whether the wrapper takes over that
		/// reference.
		/// </summary>
		internal LiveVisualization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveVisualization']/constructor[@name='LiveVisualization' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LiveVisualization () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this instance already has a handle; otherwise it
			// would be rebound to a second object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Begins creating the Java object with the empty "()V" signature for the type from
				// GetType(); the local reference it returns is adopted on the next line.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Must come before FinishCreateInstance, which works on this instance's handle;
				// TransferLocalRef passes ownership of the local reference to the wrapper.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Ends construction with the same "()V" signature used to start it.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveVisualization']/constructor[@name='LiveVisualization' and count(parameter)=2 and parameter[1][@type='java.util.List<string>'] and parameter[2][@type='java.util.List<string>']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe LiveVisualization (global::System.Collections.Generic.IList<string> providers, global::System.Collections.Generic.IList<string> mediaTypes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound instances return here before any list is converted, so no local
			// references are made.
			if (Handle != IntPtr.Zero)
				return;

			// Local Java list reference for providers, owned here and deleted in finally.
			IntPtr native_providers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (providers);
			IntPtr native_mediaTypes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (mediaTypes);
			try {
				// Argument order follows the signature "(Ljava/util/List;Ljava/util/List;)V":
				// index 0 is providers and index 1 is mediaTypes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_providers);
				__args [1] = new JniArgumentValue (native_mediaTypes);
				// Starts creation with both list references; the same signature string and __args
				// go to FinishCreateInstance below.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
				// Adopts the new object's local reference before construction finishes, for the
				// same reason as in the parameterless constructor.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Both list references are freed in finally, so neither leaks if
				// StartCreateInstance or FinishCreateInstance throws.
				JNIEnv.DeleteLocalRef (native_providers);
				JNIEnv.DeleteLocalRef (native_mediaTypes);
				// Keeps the managed lists reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (providers);
				global::System.GC.KeepAlive (mediaTypes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveVisualization']/method[@name='getMediaTypes' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:Type argument does not match 'DynamicallyAccessedMembersAttribute' in call to target method. The type argument does not have public methods.", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe global::System.Collections.Generic.IList<string> MediaTypes {
			// Nonvirtual call to this class's getMediaTypes; the key string joins the method name
			// and its JNI signature with a dot.
			[Register ("getMediaTypes", "()Ljava/util/List;", "")]
			get {
				try {
					// A new Java call runs on every read, and the returned list is wrapped with
					// ownership of its local reference, so there is nothing to delete here.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMediaTypes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveVisualization']/method[@name='getProviders' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:Type argument does not match 'DynamicallyAccessedMembersAttribute' in call to target method. The type argument does not have public methods.", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe global::System.Collections.Generic.IList<string> Providers {
			[Register ("getProviders", "()Ljava/util/List;", "")]
			get {
				try {
					// Same call-and-wrap path as MediaTypes, calling getProviders instead.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProviders.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveVisualization']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:Type argument does not match 'DynamicallyAccessedMembersAttribute' in call to target method. The type argument does not have public methods.", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe global::System.Collections.Generic.IList<string> Component1 ()
		{
			try {
				// Calls Java component1 and wraps the returned list like the getters do; nothing
				// is read from the managed side.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveVisualization']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:Type argument does not match 'DynamicallyAccessedMembersAttribute' in call to target method. The type argument does not have public methods.", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe global::System.Collections.Generic.IList<string> Component2 ()
		{
			try {
				// Calls Java component2 with the same return handling.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveVisualization']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;string&gt;'] and parameter[2][@type='java.util.List&lt;string&gt;']]"
		[Register ("copy", "(Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:Target method return value does not satisfy 'DynamicallyAccessedMembersAttribute' requirements. Target method 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization.Copy(IList, IList)' might return a type which is not compatible with type 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization'. Consider adding a DynamicallyAccessedMembersAttribute to the method return value.", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:Type argument does not match 'DynamicallyAccessedMembersAttribute' in call to target method. The type argument does not have public methods.", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization Copy (global::System.Collections.Generic.IList<string> providers, global::System.Collections.Generic.IList<string> mediaTypes)
		{
			// Arguments for Copy are converted just as in the two-list constructor and released in
			// its finally block.
			IntPtr native_providers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (providers);
			IntPtr native_mediaTypes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (mediaTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_providers);
				__args [1] = new JniArgumentValue (native_mediaTypes);
				// Java copy runs on this object with both lists and returns a local reference to a
				// LiveVisualization.
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization;", this, __args);
				// GetObject adopts that reference and yields a managed LiveVisualization, reusing
				// a registered wrapper for the same Java object if one exists.
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases just the argument references; the result reference is now owned by the
				// returned wrapper.
				JNIEnv.DeleteLocalRef (native_providers);
				JNIEnv.DeleteLocalRef (native_mediaTypes);
				// Both argument lists stay reachable until the Java copy call has finished.
				global::System.GC.KeepAlive (providers);
				global::System.GC.KeepAlive (mediaTypes);
			}
		}

	}
}
