/*
 * Wraps the Java class com/mirilor/xit/gaming/casino/util/MiriLorCasinoImage and its nested Java
 * class MiriLorCasinoImage$WhenMappings as managed peers. Neither binds any Java method or field
 * here. The outer class has a public no-argument constructor that creates the Java object. The
 * nested class can only wrap objects that already exist. Each class keeps its own static
 * JniPeerMembers, so lookups for one never go to the other's Java class.
 */
using System;
using System.Runtime.Versioning;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.util']/class[@name='MiriLorCasinoImage']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/util/MiriLorCasinoImage", DoNotGenerateAcw=true)]
	public sealed partial class MiriLorCasinoImage : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.util']/class[@name='MiriLorCasinoImage.WhenMappings']"
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/util/MiriLorCasinoImage$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Returns the JNI handle of the nested Java class. `new` hides the base member, and
			/// this also shadows the outer class's class_ref inside WhenMappings.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object the nested class's member table, so its lookups
			/// target MiriLorCasinoImage$WhenMappings.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the handle from the nested class's own _members, not the outer one.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// The dispatch boundary here is the nested Java class, not MiriLorCasinoImage.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass, read from _members, which holds
			/// typeof(WhenMappings).
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor of WhenMappings. It wraps an existing Java object, and because
			/// it is internal, outside code cannot create one directly.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The '$' separates nested from outer class in the JNI name. It must be kept as is; a
			/// '.' or '/' there would name a different class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/util/MiriLorCasinoImage$WhenMappings", typeof (WhenMappings));
		}

		/// <summary>
		/// Returns the JNI handle of the outer Java class. `new` hides the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the outer class's member table for its lookups.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the outer Java class, used by the base as the dispatch boundary for
		/// MiriLorCasinoImage.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, read from _members, which holds
		/// typeof(MiriLorCasinoImage).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java MiriLorCasinoImage object for this assembly only. transfer
		/// decides reference ownership.
		/// </summary>
		internal MiriLorCasinoImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Outer class's static table, kept separate from the nested class's table. The JNI name
		/// must match exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/util/MiriLorCasinoImage", typeof (MiriLorCasinoImage));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.util']/class[@name='MiriLorCasinoImage']/constructor[@name='MiriLorCasinoImage' and count(parameter)=0]"
		[global::System.Runtime.Versioning.SupportedOSPlatform ("android21.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We don't care about the generated constructors.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MiriLorCasinoImage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// IntPtr.Zero went to the base, so a non-zero handle here means a Java object is
			// already attached, and creating another must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Descriptor of the outer class's no-argument, void-returning constructor.
			const string __id = "()V";
			// Creation is keyed to the runtime type. Since the class is sealed, that is
			// MiriLorCasinoImage itself.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the local reference and binds it to this peer before creation is
			// finished.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation for "()V" with no arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
