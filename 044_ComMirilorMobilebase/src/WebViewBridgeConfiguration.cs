/*
 * Wraps com/mirilor/mobilebase/WebViewBridgeConfiguration, a serializable Java object built from
 * three string lists named enabledHosts, enabledDomains and enabledURLPaths. Its
 * ShouldEnableBridge method answers whether a given java.net.URL qualifies. A managed caller
 * builds an instance with either constructor, reads lists back through the three properties or
 * Component1 to Component3, derives a changed instance with Copy, and asks ShouldEnableBridge per
 * URL; the matching rule lives in the Java class. Every member is a JNI call through the shared
 * _members table, so lists cross the boundary on each call. Managed lists become Java list
 * references on the way in, and Java lists are wrapped as managed IList values on the way out. The
 * nested Companion wraps a second Java class through its own table.
 */
#pragma warning disable 1591

namespace Com.Mirilor.Mobilebase {
	using System;
	using System.Collections.Generic;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']"
	[global::Android.Runtime.Register ("com/mirilor/mobilebase/WebViewBridgeConfiguration", DoNotGenerateAcw=true)]
	public sealed partial class WebViewBridgeConfiguration : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']/field[@name='serialVersionUID']"
		[global::Android.Runtime.Register ("serialVersionUID")]
		public const long SerialVersionUID = (long) 1L;

		/// <summary>
		/// Raw JNI class handle for WebViewBridgeConfiguration, resolved and held by _members; the
		/// new modifier hides the base class's field of the same name.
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

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for. Both read _members, so they cannot drift from the
		/// class name registered there.
		/// </summary>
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
		/// The runtime uses this to wrap an existing Java reference, for example the object that
		/// Copy returns, without running a Java constructor.
		/// </summary>
		internal WebViewBridgeConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the Java class by name and caches the constructor and method IDs that each call
		/// requests by its signature key. Each key string in this class must match the Java
		/// declaration exactly, or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/WebViewBridgeConfiguration", typeof (global::Com.Mirilor.Mobilebase.WebViewBridgeConfiguration));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']/constructor[@name='WebViewBridgeConfiguration' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WebViewBridgeConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound here, so running the Java
			// constructor again must be avoided.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// The order matters. StartCreateInstance obtains the Java object, SetHandle binds it
			// and takes over the local reference, and FinishCreateInstance completes construction
			// with the same "()V" signature, so callbacks during construction find a bound peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']/constructor[@name='WebViewBridgeConfiguration' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe WebViewBridgeConfiguration (global::System.Collections.Generic.IList<string>? enabledHosts, global::System.Collections.Generic.IList<string>? enabledDomains, global::System.Collections.Generic.IList<string>? enabledURLPaths) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: an already bound handle means no second
			// Java object may be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V";
			// Each managed list is turned into a local reference to a java.util.List. They are
			// taken in the order of the Java parameters: hosts, domains, then URL paths.
			IntPtr native_enabledHosts = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (enabledHosts);
			IntPtr native_enabledDomains = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (enabledDomains);
			IntPtr native_enabledURLPaths = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (enabledURLPaths);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_enabledHosts);
				__args [1] = new JniArgumentValue (native_enabledDomains);
				__args [2] = new JniArgumentValue (native_enabledURLPaths);
				// The same signature and argument array go to both creation steps, so whichever
				// step runs the Java constructor receives the three lists in the order given.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The finally block deletes all three local list references even if construction
				// throws. KeepAlive then keeps the managed lists reachable until the Java side has
				// finished reading them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledHosts);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledDomains);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledURLPaths);
				global::System.GC.KeepAlive (enabledHosts);
				global::System.GC.KeepAlive (enabledDomains);
				global::System.GC.KeepAlive (enabledURLPaths);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']/method[@name='getEnabledDomains' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string>? EnabledDomains {
			// Each read calls getEnabledDomains over JNI and wraps the returned Java list, taking
			// over its local reference. Because every access repeats that JNI call, keep the
			// result in a local variable when it is used more than once.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
			[global::Android.Runtime.Register ("getEnabledDomains", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEnabledDomains.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']/method[@name='getEnabledHosts' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string>? EnabledHosts {
			// Same call-and-wrap path as EnabledDomains, against getEnabledHosts; repeated reads
			// repeat the JNI call.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
			[global::Android.Runtime.Register ("getEnabledHosts", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEnabledHosts.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']/method[@name='getEnabledURLPaths' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string>? EnabledURLPaths {
			// Same call-and-wrap path as EnabledDomains, against getEnabledURLPaths; a null Java
			// list gives a null result.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
			[global::Android.Runtime.Register ("getEnabledURLPaths", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEnabledURLPaths.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']/method[@name='component1' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string>? Component1 ()
		{
			// Calls the Java method component1 on this object and wraps the returned list like the
			// properties do; which list it returns is decided by the Java class.
			const string __id = "component1.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']/method[@name='component2' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string>? Component2 ()
		{
			// Same pattern as Component1, against the Java method component2.
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']/method[@name='component3' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string>? Component3 ()
		{
			// Same pattern as Component1, against the Java method component3.
			const string __id = "component3.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/mirilor/mobilebase/WebViewBridgeConfiguration;", "")]
		public unsafe global::Com.Mirilor.Mobilebase.WebViewBridgeConfiguration Copy (global::System.Collections.Generic.IList<string>? enabledHosts, global::System.Collections.Generic.IList<string>? enabledDomains, global::System.Collections.Generic.IList<string>? enabledURLPaths)
		{
			// Converts the three argument lists to Java list references in the constructor's
			// parameter order and calls copy on this object. The result comes back from Java as a
			// separate WebViewBridgeConfiguration.
			const string __id = "copy.(Ljava/util/List;Ljava/util/List;Ljava/util/List;)Lcom/mirilor/mobilebase/WebViewBridgeConfiguration;";
			IntPtr native_enabledHosts = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (enabledHosts);
			IntPtr native_enabledDomains = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (enabledDomains);
			IntPtr native_enabledURLPaths = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (enabledURLPaths);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_enabledHosts);
				__args [1] = new JniArgumentValue (native_enabledDomains);
				__args [2] = new JniArgumentValue (native_enabledURLPaths);
				// The nonvirtual call targets this class's own copy, which matches its sealed
				// declaration.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference, reusing a wrapper already registered for
				// that Java object. The ! only silences the nullable warning, and a null result is
				// not checked here.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Mobilebase.WebViewBridgeConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The finally block deletes the three local list references and keeps the managed
				// lists alive until the Java call is over, as the constructor does.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledHosts);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledDomains);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enabledURLPaths);
				global::System.GC.KeepAlive (enabledHosts);
				global::System.GC.KeepAlive (enabledDomains);
				global::System.GC.KeepAlive (enabledURLPaths);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration']/method[@name='shouldEnableBridge' and count(parameter)=1 and parameter[1][@type='java.net.URL']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register ("shouldEnableBridge", "(Ljava/net/URL;)Z", "")]
		public unsafe bool ShouldEnableBridge (global::Java.Net.URL? url)
		{
			// Asks the Java side whether url passes this configuration; the decision uses the
			// lists held by the Java object.
			const string __id = "shouldEnableBridge.(Ljava/net/URL;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null url goes to Java as a zero handle; otherwise the peer's handle is used
				// directly, so no local reference needs deleting.
				__args [0] = new JniArgumentValue ((url == null) ? IntPtr.Zero : ((global::Java.Lang.Object) url).Handle);
				// The boolean comes back by value, so there is no returned reference to release;
				// the finally block only keeps url alive.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (url);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration.Companion']"
		[global::Android.Runtime.Register ("com/mirilor/mobilebase/WebViewBridgeConfiguration$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// JNI class handle for the nested Java class WebViewBridgeConfiguration$Companion,
			/// taken from the Companion's own _members.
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
			/// Wraps an existing Java reference to the Companion class without running its Java
			/// constructor.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Inside Companion this field hides the outer class's _members, so every lookup in
			/// this nested class goes to the $Companion Java class and not to
			/// WebViewBridgeConfiguration.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/WebViewBridgeConfiguration$Companion", typeof (global::Com.Mirilor.Mobilebase.WebViewBridgeConfiguration.Companion));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewBridgeConfiguration.Companion']/constructor[@name='WebViewBridgeConfiguration.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already bound, so the Java constructor
				// must not run again.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Java signature requires a DefaultConstructorMarker argument; a null
					// marker is passed as a zero handle.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The same signature literal must appear in both creation steps; if either
					// string stops matching the Java constructor, the lookup fails.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// KeepAlive holds the marker until construction is over.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}

#pragma warning restore 1591
