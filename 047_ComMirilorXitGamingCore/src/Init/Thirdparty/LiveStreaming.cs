/*
 * Wraps a Java object that holds two string lists, given as providers and mediaTypes, so managed
 * code can create, read and copy it through JNI. Every member reaches Java through the shared
 * static _members table, which finds each Java method by its name plus its JNI signature. The
 * constructors and Copy turn the managed lists into temporary Java list references, call Java, and
 * then delete those references in finally blocks. The getters and Component1/Component2 make a
 * fresh Java call on each use and wrap the returned reference, and the wrapper takes ownership of
 * that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveStreaming']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming", DoNotGenerateAcw=true)]
	public sealed class LiveStreaming : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table; it is declared new to
		/// hide the inherited member of the same name with this type's own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands base Java.Lang.Object code this type's member table, so inherited calls resolve
		/// against this Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Class handle the base type uses as its threshold when it chooses between virtual and
		/// nonvirtual calls; it and ThresholdType must describe the same type, which holds because
		/// both read _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same table so the two never
		/// disagree.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the JNI class name, and it caches method lookups; every
		/// constructor, getter and Copy below reaches Java only through it, so the name string must
		/// match the Java class's JNI name exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming", typeof (LiveStreaming));

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer says
		/// whether this wrapper takes over that reference, as when a Java call returns a
		/// LiveStreaming that has no managed wrapper yet.
		/// </summary>
		internal LiveStreaming (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveStreaming']/constructor[@name='LiveStreaming' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LiveStreaming () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally still zero here;
			// if it is not, this instance is already bound to a Java object and a second one must
			// not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object for the runtime type from GetType() with the
				// no-argument signature "()V"; the returned local reference is handed on at the
				// next line.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new Java object to this wrapper before FinishCreateInstance runs,
				// since that call addresses this instance; TransferLocalRef makes the wrapper own
				// the local reference, so nothing deletes it here.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction; the signature must be the same string passed to
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveStreaming']/constructor[@name='LiveStreaming' and count(parameter)=2 and parameter[1][@type='java.util.List<string>'] and parameter[2][@type='java.util.List<string>']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe LiveStreaming (global::System.Collections.Generic.IList<string> providers, global::System.Collections.Generic.IList<string> mediaTypes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor; an instance that is already bound skips
			// creation and never converts the lists.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed provider list into a local Java list reference that this
			// constructor owns and releases in the finally block.
			IntPtr native_providers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (providers);
			IntPtr native_mediaTypes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (mediaTypes);
			try {
				// Two argument slots on the stack, in the order the JNI signature lists its
				// parameters: slot 0 holds providers and slot 1 holds mediaTypes, so swapping them
				// would swap the two lists on the Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_providers);
				__args [1] = new JniArgumentValue (native_mediaTypes);
				// Creates the Java object through the two-list constructor, with __args supplying
				// both list references.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance must get the same signature and __args as
				// StartCreateInstance, since it completes the same construction.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Released in finally so both local references are freed whether construction
				// succeeds or throws; they are not needed once the call returns.
				JNIEnv.DeleteLocalRef (native_providers);
				JNIEnv.DeleteLocalRef (native_mediaTypes);
				// Keeps the managed lists reachable until the Java call is over, so the collector
				// cannot reclaim them while references made from them are in use.
				global::System.GC.KeepAlive (providers);
				global::System.GC.KeepAlive (mediaTypes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveStreaming']/method[@name='getMediaTypes' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:Type argument does not match 'DynamicallyAccessedMembersAttribute' in call to target method. The type argument does not have public methods.", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe global::System.Collections.Generic.IList<string> MediaTypes {
			// Calls the Java getter nonvirtually, so this class's own method runs; the lookup key
			// is the method name, a dot, then the JNI signature.
			[Register ("getMediaTypes", "()Ljava/util/List;", "")]
			get {
				try {
					// Each read makes a new Java call and wraps the returned list;
					// TransferLocalRef gives the wrapper ownership of the local reference, which
					// is why nothing is deleted afterwards, and a caller that reads repeatedly
					// should keep the result in a local.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMediaTypes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveStreaming']/method[@name='getProviders' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:Type argument does not match 'DynamicallyAccessedMembersAttribute' in call to target method. The type argument does not have public methods.", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe global::System.Collections.Generic.IList<string> Providers {
			[Register ("getProviders", "()Ljava/util/List;", "")]
			get {
				try {
					// Same pattern as MediaTypes, but calling getProviders; the two getters share
					// no cached state.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProviders.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveStreaming']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:Type argument does not match 'DynamicallyAccessedMembersAttribute' in call to target method. The type argument does not have public methods.", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe global::System.Collections.Generic.IList<string> Component1 ()
		{
			try {
				// Invokes Java component1 and wraps its list the same way as the getters; the
				// result comes only from the Java method, not from the managed properties.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveStreaming']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/List;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:Type argument does not match 'DynamicallyAccessedMembersAttribute' in call to target method. The type argument does not have public methods.", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe global::System.Collections.Generic.IList<string> Component2 ()
		{
			try {
				// Same handling for Java component2.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='LiveStreaming']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;string&gt;'] and parameter[2][@type='java.util.List&lt;string&gt;']]"
		[Register ("copy", "(Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:Target method return value does not satisfy 'DynamicallyAccessedMembersAttribute' requirements. Target method 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming.Copy(IList, IList)' might return a type which is not compatible with type 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming'. Consider adding a DynamicallyAccessedMembersAttribute to the method return value.", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:Type argument does not match 'DynamicallyAccessedMembersAttribute' in call to target method. The type argument does not have public methods.", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		public unsafe Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming Copy (global::System.Collections.Generic.IList<string> providers, global::System.Collections.Generic.IList<string> mediaTypes)
		{
			// The arguments are converted exactly as in the two-list constructor, and their slots
			// follow the same order.
			IntPtr native_providers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (providers);
			IntPtr native_mediaTypes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (mediaTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_providers);
				__args [1] = new JniArgumentValue (native_mediaTypes);
				// Calls Java copy on this object; the result is a local reference to the
				// LiveStreaming that Java returns.
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/util/List;Ljava/util/List;)Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming;", this, __args);
				// GetObject turns that reference into a managed LiveStreaming and takes ownership
				// of it, and it can reuse a wrapper already registered for the same Java object.
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two argument lists are released here; the result reference already
				// belongs to the object GetObject returned.
				JNIEnv.DeleteLocalRef (native_providers);
				JNIEnv.DeleteLocalRef (native_mediaTypes);
				// Holds both argument lists alive until the Java call has returned.
				global::System.GC.KeepAlive (providers);
				global::System.GC.KeepAlive (mediaTypes);
			}
		}

	}
}
