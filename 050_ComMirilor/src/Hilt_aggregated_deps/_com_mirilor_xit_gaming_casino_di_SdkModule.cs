/*
 * Wraps the Java class hilt_aggregated_deps/_com_mirilor_xit_gaming_casino_di_SdkModule as a
 * managed Java.Lang.Object, so .NET code can hold existing instances of it and create new ones.
 * Every member goes through one static JniPeerMembers built from the JNI class name: the class
 * handle, the threshold properties and the constructor. The class exposes no Java methods or
 * fields of its own. It has a wrapping constructor for Java objects that already exist and a
 * no-argument constructor that creates a new Java object in two steps around SetHandle.
 */
using System;
using System.Runtime.Versioning;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Hilt_aggregated_deps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hilt_aggregated_deps']/class[@name='_com_mirilor_xit_gaming_casino_di_SdkModule']"
	[global::Android.Runtime.Register ("hilt_aggregated_deps/_com_mirilor_xit_gaming_casino_di_SdkModule", DoNotGenerateAcw=true)]
	public partial class _com_mirilor_xit_gaming_casino_di_SdkModule : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class resolved through _members. The `new` modifier
		/// hides the inherited class_ref, so code that names this type gets this class and not
		/// java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so the JNI lookups made
		/// through it run against this Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the handle of this Java class as the dispatch boundary. Together with
		/// ThresholdType, the base type can tell a direct instance of this binding from a managed
		/// subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. It comes from _members, which was built
		/// with typeof this class, so the two always describe the same class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base whether it takes over a
		/// local or global reference or leaves the reference with the caller.
		/// </summary>
		protected _com_mirilor_xit_gaming_casino_di_SdkModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly, so one table per type serves all instances. The JNI name must match
		/// the Java class exactly, including the slash-separated package path, or resolving the
		/// class fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("hilt_aggregated_deps/_com_mirilor_xit_gaming_casino_di_SdkModule", typeof (_com_mirilor_xit_gaming_casino_di_SdkModule));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hilt_aggregated_deps']/class[@name='_com_mirilor_xit_gaming_casino_di_SdkModule']/constructor[@name='_com_mirilor_xit_gaming_casino_di_SdkModule' and count(parameter)=0]"
		[global::System.Runtime.Versioning.SupportedOSPlatform ("android21.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We don't care about the generated constructors.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _com_mirilor_xit_gaming_casino_di_SdkModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero. A non-zero handle here means a Java object is
			// already attached to this peer, and creating a second one must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the no-argument constructor returning void. The Java class must
			// declare a constructor with this exact descriptor.
			const string __id = "()V";
			// GetType() yields the runtime type. When a managed subclass is being constructed, the
			// Java object is created for that subclass's Java counterpart rather than for this
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Attaches the new Java object to this peer and takes over the local reference that
			// StartCreateInstance returned. This happens before FinishCreateInstance, so the peer
			// is already registered when creation completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation begun above for the same descriptor. null means no
			// constructor arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
