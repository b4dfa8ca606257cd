/*
 * Lets .NET build a SdkComponent through the Java class DaggerSdkComponent and its nested Builder.
 * InvokeBuilder calls the static Java builder method and wraps the result. SdkModule passes a
 * module handle to the Java builder and returns the Builder it gets back, so calls chain as
 * InvokeBuilder().SdkModule(module).Build(). Build returns the finished component as an
 * ISdkComponent. The outer class and Builder each keep their own _members table keyed by their own
 * JNI class name, so each member resolves against the right Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Dagger;

[global::Android.Runtime.Register ("com/mirilor/obnolia/dagger/DaggerSdkComponent", DoNotGenerateAcw = true)]
public sealed class DaggerSdkComponent : global::Java.Lang.Object {
	/// <summary>
	/// Handle of the Java class for DaggerSdkComponent, not of an instance.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override nint ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}
	/// <summary>
	/// Only the runtime creates this wrapper, from an existing Java reference.
	/// </summary>
	internal DaggerSdkComponent (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	/// <summary>
	/// Lookup table for the outer Java class; the nested Builder has a separate one whose name
	/// carries the "$Builder" suffix.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/dagger/DaggerSdkComponent", typeof (DaggerSdkComponent));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/class[@name='DaggerSdkComponent']/method[@name='builder' and count(parameter)=0]"
	[global::Android.Runtime.Register ("builder", "()Lcom/mirilor/obnolia/dagger/DaggerSdkComponent$Builder;", "")]
	public static unsafe global::Com.Mirilor.Obnolia.Dagger.DaggerSdkComponent.Builder InvokeBuilder ()
	{
		const string __id = "builder.()Lcom/mirilor/obnolia/dagger/DaggerSdkComponent$Builder;";
		// Static call with no arguments, so null is passed for the argument array and no instance
		// is involved.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// The new Builder wrapper takes over the returned local reference.
		return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Dagger.DaggerSdkComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}
	/// <summary>
	/// Wraps the Java nested class DaggerSdkComponent$Builder; JNI writes nested classes with "$",
	/// so its registered name differs from the outer one.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/obnolia/dagger/DaggerSdkComponent$Builder", DoNotGenerateAcw = true)]
	public sealed class Builder : global::Java.Lang.Object {
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// Same handle-wrapping constructor as the outer class; it is internal, so callers get
		/// Builders only from InvokeBuilder or SdkModule.
		/// </summary>
		internal Builder (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/class[@name='DaggerSdkComponent.Builder']/method[@name='build' and count(parameter)=0]"
		[global::Android.Runtime.Register ("build", "()Lcom/mirilor/obnolia/dagger/SdkComponent;", "")]
		public unsafe global::Com.Mirilor.Obnolia.Dagger.ISdkComponent Build ()
		{
			const string __id = "build.()Lcom/mirilor/obnolia/dagger/SdkComponent;";
			// Dispatches through the Java object's own class, so whichever build method its
			// runtime class provides is the one called.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Dagger.ISdkComponent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/class[@name='DaggerSdkComponent.Builder']/method[@name='sdkModule' and count(parameter)=1 and parameter[1][@type='com.mirilor.obnolia.dagger.SdkModule']]"
		[global::Android.Runtime.Register ("sdkModule", "(Lcom/mirilor/obnolia/dagger/SdkModule;)Lcom/mirilor/obnolia/dagger/DaggerSdkComponent$Builder;", "")]
		public unsafe global::Com.Mirilor.Obnolia.Dagger.DaggerSdkComponent.Builder SdkModule (global::Com.Mirilor.Obnolia.Dagger.SdkModule sdkModule)
		{
			const string __id = "sdkModule.(Lcom/mirilor/obnolia/dagger/SdkModule;)Lcom/mirilor/obnolia/dagger/DaggerSdkComponent$Builder;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null module reaches Java as a null reference, even though the parameter is not
				// marked nullable in C#.
				__args [0] = new global::Java.Interop.JniArgumentValue ((sdkModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdkModule).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Returns the Builder that the Java method returned, wrapped from its local
				// reference, which the wrapper takes over.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Dagger.DaggerSdkComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the module wrapper alive until the Java call has used its handle.
				global::System.GC.KeepAlive (sdkModule);
			}
		}

		/// <summary>
		/// Inside Builder this field hides the outer _members, so every Builder member resolves
		/// methods against the nested Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/dagger/DaggerSdkComponent$Builder", typeof (Builder));
	}
}
