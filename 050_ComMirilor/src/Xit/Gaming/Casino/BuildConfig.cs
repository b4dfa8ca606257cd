/*
 * Exposes the Java library's build settings as C# constants and wraps the Java class
 * com/mirilor/xit/gaming/casino/BuildConfig as a managed peer. The constants are plain C# values
 * and are not read from Java at run time. Because they are const, their values are copied into
 * every assembly that uses them, so those assemblies must be rebuilt to see a change here. The
 * remaining members route class lookup and construction through one static JniPeerMembers. The
 * public no-argument constructor creates the Java object by starting creation, attaching it with
 * SetHandle, then finishing.
 */
using System;
using System.Runtime.Versioning;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "MirilorXamarin";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='BuildConfig']/field[@name='FLAVOR_Brand']"
		[Register ("FLAVOR_Brand")]
		public const string FLAVORBrand = (string) "Mirilor";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='BuildConfig']/field[@name='FLAVOR_CompileType']"
		[Register ("FLAVOR_CompileType")]
		public const string FLAVORCompileType = (string) "Xamarin";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.mirilor.xit.gaming.casino";
		/// <summary>
		/// Returns the JNI handle of BuildConfig's Java class from _members. `new` hides the base
		/// member so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so JNI lookups the base
		/// performs go to com/mirilor/xit/gaming/casino/BuildConfig.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of this Java class, used by the base type as the boundary between this binding
		/// and any managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, read from _members, which holds
		/// typeof(BuildConfig).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java BuildConfig object. Unlike in the other wrappers it is internal,
		/// so only this assembly can call it directly. transfer decides who owns the passed
		/// reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table resolved by JNI name. The string must match the Java class exactly or every
		/// lookup through _members fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/BuildConfig", typeof (BuildConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::System.Runtime.Versioning.SupportedOSPlatform ("android21.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We don't care about the generated constructors.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base received IntPtr.Zero, so a non-zero handle here means a Java object is
			// already attached and none may be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Descriptor of the Java no-argument constructor, which returns void.
			const string __id = "()V";
			// GetType() on the object gives the real runtime type, so the Java object created
			// matches that type. For this sealed class, that is always BuildConfig.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the returned local reference and binds it to this peer before
			// creation is finished.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation for "()V" with no arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
