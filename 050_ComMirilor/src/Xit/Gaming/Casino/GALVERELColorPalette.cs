/*
 * Wraps the Java class com/mirilor/xit/gaming/casino/GALVERELColorPalette, which derives from the
 * MiriLorDarkPalette binding, as a managed peer. It adds no Java methods of its own. It overrides
 * the class handle, member table and threshold pair so lookups made through this type target
 * GALVERELColorPalette instead of its base class. One static JniPeerMembers serves all of these.
 * The no-argument constructor creates the Java object, attaches it to the peer and then finishes
 * creation.
 */
using System;
using System.Runtime.Versioning;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='GALVERELColorPalette']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/GALVERELColorPalette", DoNotGenerateAcw=true)]
	public sealed partial class GALVERELColorPalette : global::Com.Mirilor.Xit.Gaming.Core.Theme.MiriLorDarkPalette {
		/// <summary>
		/// Returns this class's JNI handle. `new` hides MiriLorDarkPalette's class_ref, so each
		/// type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Replaces the base palette's member table with this class's, so lookups made through this
		/// object resolve against GALVERELColorPalette.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of this Java class as the dispatch boundary. Without the override, the boundary
		/// would be the base palette class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, read from _members, which holds
		/// typeof(GALVERELColorPalette).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object through the base palette's wrapping constructor. transfer
		/// decides who owns the reference.
		/// </summary>
		internal GALVERELColorPalette (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table keyed by the exact JNI class name. A mismatch makes every lookup through
		/// this type fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/GALVERELColorPalette", typeof (GALVERELColorPalette));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='GALVERELColorPalette']/constructor[@name='GALVERELColorPalette' and count(parameter)=0]"
		[global::System.Runtime.Versioning.SupportedOSPlatform ("android21.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We don't care about the generated constructors.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GALVERELColorPalette () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The chain up to MiriLorDarkPalette passed IntPtr.Zero, so a non-zero handle means a
			// Java object is already attached and no new one may be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Descriptor of the Java no-argument, void-returning constructor of this class.
			const string __id = "()V";
			// Creation is keyed to the runtime type. Since the class is sealed, that is
			// GALVERELColorPalette itself.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes over the local reference and binds it to this peer before the finishing step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation for "()V" with no arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
