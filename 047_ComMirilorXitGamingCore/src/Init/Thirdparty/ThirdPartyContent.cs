/*
 * Wraps a Java object that combines two boolean flags with one LiveVisualization and one
 * LiveStreaming, and lets managed code build it, read each part back and copy it with new values.
 * The four-argument constructor and Copy pack the values into a four-slot stack array in
 * JNI-signature order, and pass each wrapper as its Java handle, or as IntPtr.Zero when it is
 * null. Unlike the list wrappers, nothing here is converted into a new local reference, so the
 * finally blocks only keep the wrapper arguments alive. The getters and Component1 to Component4
 * call Java on every access; booleans come back directly and object results go through GetObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContent", DoNotGenerateAcw=true)]
	public sealed class ThirdPartyContent : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle from the shared _members table, hiding the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base Java.Lang.Object code this type's member table, so inherited calls resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Threshold class for the base type's virtual-versus-nonvirtual choice; it agrees with
		/// ThresholdType because both read _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/sdk/issues/25477")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-type table keyed by the JNI class name; every method and constructor lookup below
		/// goes through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContent", typeof (ThirdPartyContent));

		/// <summary>
		/// Wraps an existing Java reference without creating one; the runtime can use it when a
		/// Java call returns a ThirdPartyContent, such as from Copy.
		/// </summary>
		internal ThirdPartyContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']/constructor[@name='ThirdPartyContent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ThirdPartyContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this instance is already bound to a Java object, so no new
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Begins creating the Java object with the no-argument "()V" signature for the
				// type from GetType().
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance, which acts on this instance;
				// TransferLocalRef hands the local reference to the wrapper.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same signature string used to start it.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']/constructor[@name='ThirdPartyContent' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='com.mirilor.xit.gaming.core.init.thirdparty.LiveVisualization'] and parameter[4][@type='com.mirilor.xit.gaming.core.init.thirdparty.LiveStreaming']]"
		[Register (".ctor", "(ZZLcom/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization;Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming;)V", "")]
		public unsafe ThirdPartyContent (bool isISportGeniusEnabled, bool isISportRadarEnabled, global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization? liveVisualization, global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming? liveStreaming) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard against creating a second Java object for an instance that already has a
			// handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots in the order of "(ZZL...;L...;)V", where Z is a JNI boolean and L...;
				// is an object; for example, (true, false, null, s) fills slot 0 with true, slot 1
				// with false, slot 2 with IntPtr.Zero and slot 3 with s.Handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (isISportGeniusEnabled);
				__args [1] = new JniArgumentValue (isISportRadarEnabled);
				// A null wrapper is passed as IntPtr.Zero, which JNI reads as a Java null;
				// otherwise the wrapper's existing handle is passed directly, with no new
				// reference made.
				__args [2] = new JniArgumentValue (liveVisualization == null ? IntPtr.Zero : ((global::Java.Lang.Object) liveVisualization).Handle);
				__args [3] = new JniArgumentValue (liveStreaming == null ? IntPtr.Zero : ((global::Java.Lang.Object) liveStreaming).Handle);
				// Creates the Java object with all four arguments; the signature names
				// LiveVisualization and LiveStreaming, so the slot types must stay in that order.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ZZLcom/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization;Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming;)V", GetType (), __args);
				// Adopts the new object's local reference before construction completes.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Ends construction with the same signature and __args passed to
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(ZZLcom/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization;Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming;)V", this, __args);
			} finally {
				// Only the wrapper arguments are kept alive here, since their handles sit in
				// __args; if either were collected early, its Java reference could be released
				// while Java is still reading it, and the booleans need no such care.
				global::System.GC.KeepAlive (liveVisualization);
				global::System.GC.KeepAlive (liveStreaming);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']/method[@name='isISportGeniusEnabled' and count(parameter)=0]"
		public unsafe bool IsISportGeniusEnabled {
			// Nonvirtual call to this class's isISportGeniusEnabled; the boolean comes back
			// directly, with no reference to manage.
			[Register ("isISportGeniusEnabled", "()Z", "")]
			get {
				try {
					// Each read is a new Java call, and the value is not cached on the managed
					// side.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isISportGeniusEnabled.()Z", this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']/method[@name='isISportRadarEnabled' and count(parameter)=0]"
		public unsafe bool IsISportRadarEnabled {
			// Same direct boolean path as IsISportGeniusEnabled, for isISportRadarEnabled.
			[Register ("isISportRadarEnabled", "()Z", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isISportRadarEnabled.()Z", this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']/method[@name='getLiveStreaming' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:Target method return value does not satisfy 'DynamicallyAccessedMembersAttribute' requirements. Target method 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.ThirdPartyContent.LiveStreaming' might return a type which is not compatible with type 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming'. Consider adding a DynamicallyAccessedMembersAttribute to the method return value.", Justification = "<Pending>")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming LiveStreaming {
			// The property shares its name with the LiveStreaming type, so inside this class the
			// type must be written with its full global:: name, as done here and in every
			// signature below.
			[Register ("getLiveStreaming", "()Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming;", "")]
			get {
				try {
					// GetObject takes ownership of the returned local reference and gives back a
					// managed LiveStreaming; if Java returns an object that already has a wrapper,
					// such as the one passed in, that wrapper can be reused.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLiveStreaming.()Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']/method[@name='getLiveVisualization' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:Target method return value does not satisfy 'DynamicallyAccessedMembersAttribute' requirements. Target method 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.ThirdPartyContent.LiveVisualization' might return a type which is not compatible with type 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization'. Consider adding a DynamicallyAccessedMembersAttribute to the method return value.", Justification = "<Pending>")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization LiveVisualization {
			[Register ("getLiveVisualization", "()Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization;", "")]
			get {
				try {
					// Same path as the LiveStreaming property, but calling getLiveVisualization
					// and returning a LiveVisualization.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLiveVisualization.()Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			try {
				// Calls Java component1 and returns its boolean; the result comes from the Java
				// method alone.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component1.()Z", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Z", "")]
		public unsafe bool Component2 ()
		{
			try {
				// Calls Java component2 and returns its boolean directly.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component2.()Z", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:Target method return value does not satisfy 'DynamicallyAccessedMembersAttribute' requirements. Target method 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.ThirdPartyContent.Component3()' might return a type which is not compatible with type 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization'. Consider adding a DynamicallyAccessedMembersAttribute to the method return value.", Justification = "<Pending>")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization Component3 ()
		{
			try {
				// Calls Java component3 and wraps the LiveVisualization reference it returns,
				// taking ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:Target method return value does not satisfy 'DynamicallyAccessedMembersAttribute' requirements. Target method 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.ThirdPartyContent.Component4()' might return a type which is not compatible with type 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming'. Consider adding a DynamicallyAccessedMembersAttribute to the method return value.", Justification = "<Pending>")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming Component4 ()
		{
			try {
				// Calls Java component4 and wraps the returned LiveStreaming the same way.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.init.thirdparty']/class[@name='ThirdPartyContent']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='com.mirilor.xit.gaming.core.init.thirdparty.LiveVisualization'] and parameter[4][@type='com.mirilor.xit.gaming.core.init.thirdparty.LiveStreaming']]"
		[Register ("copy", "(ZZLcom/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization;Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming;)Lcom/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContent;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:Target method return value does not satisfy 'DynamicallyAccessedMembersAttribute' requirements. Target method 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.ThirdPartyContent.Copy(bool, bool, LiveVisualization, LiveStreaming)' might return a type which is not compatible with type 'Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.ThirdPartyContent'. Consider adding a DynamicallyAccessedMembersAttribute to the method return value.", Justification = "<Pending>")]
		public unsafe Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.ThirdPartyContent Copy (bool isISportGeniusEnabled, bool isISportRadarEnabled, global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveVisualization? liveVisualization, global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.LiveStreaming? liveStreaming)
		{
			try {
				// Same four-slot layout as the constructor: two booleans, then the
				// LiveVisualization handle, then the LiveStreaming handle, with IntPtr.Zero for
				// either that is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (isISportGeniusEnabled);
				__args [1] = new JniArgumentValue (isISportRadarEnabled);
				__args [2] = new JniArgumentValue (liveVisualization == null ? IntPtr.Zero : ((global::Java.Lang.Object) liveVisualization).Handle);
				__args [3] = new JniArgumentValue (liveStreaming == null ? IntPtr.Zero : ((global::Java.Lang.Object) liveStreaming).Handle);
				// Calls Java copy on this object with the new values; the result is a local
				// reference to a ThirdPartyContent.
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ZZLcom/mirilor/xit/gaming/core/init/thirdparty/LiveVisualization;Lcom/mirilor/xit/gaming/core/init/thirdparty/LiveStreaming;)Lcom/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContent;", this, __args);
				// GetObject adopts the result reference and returns a managed ThirdPartyContent,
				// possibly an existing wrapper for the same Java object.
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.ThirdPartyContent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrapper arguments alive until Java copy has returned, since only
				// their handles were passed in __args.
				global::System.GC.KeepAlive (liveVisualization);
				global::System.GC.KeepAlive (liveStreaming);
			}
		}

	}
}
