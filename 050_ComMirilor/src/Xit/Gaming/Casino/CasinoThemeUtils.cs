/*
 * Lets .NET code reach the CasinoThemeUtils object held in the Java class's static INSTANCE field
 * and ask it for a BrandTheme by a string argument. Each read of Instance fetches the field from
 * Java again. GetBrandTheme builds a Java string, calls the Java method on the instance and
 * deletes the Java string in a finally block. Every lookup uses one static JniPeerMembers for
 * com/mirilor/xit/gaming/casino/CasinoThemeUtils. The only constructor is internal, so code
 * outside this assembly gets instances only from Instance.
 */
using System;
using System.Runtime.Versioning;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='CasinoThemeUtils']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/CasinoThemeUtils", DoNotGenerateAcw=true)]
	public sealed partial class CasinoThemeUtils : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='CasinoThemeUtils']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static Com.Mirilor.Xit.Gaming.Casino.CasinoThemeUtils Instance {
			[global::System.Runtime.Versioning.SupportedOSPlatform ("android21.0")]
			get {
				// Field id is the field name, a dot, then the JNI type descriptor. It must match
				// the Java field's declared type exactly.
				const string __id = "INSTANCE.Lcom/mirilor/xit/gaming/casino/CasinoThemeUtils;";
				// Returns a local reference to the field's current value. Nothing is cached, so
				// every read of Instance crosses into Java.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetObject take ownership of the local reference and return
				// the managed peer for that Java object.
				return global::Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Casino.CasinoThemeUtils> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Returns the JNI handle of this Java class through _members. `new` hides the base
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the base Java.Lang.Object with this class's member table, so its JNI lookups
		/// target CasinoThemeUtils.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of this Java class, used by the base as the dispatch boundary for this binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass, taken from _members, which holds
		/// typeof(CasinoThemeUtils).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; reached through GetObject when Instance is read. transfer
		/// decides ownership of the reference.
		/// </summary>
		internal CasinoThemeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table keyed by JNI name. Instance, GetBrandTheme and the handle properties all
		/// depend on this name matching the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/CasinoThemeUtils", typeof (CasinoThemeUtils));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='CasinoThemeUtils']/method[@name='getBrandTheme' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Runtime.Versioning.SupportedOSPlatform ("android21.0")]
		[global::Android.Runtime.Register ("getBrandTheme", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/theme/BrandTheme;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Theme.BrandTheme? GetBrandTheme (string? @operator)
		{
			// Makes a Java string local reference from the managed string. The @ is needed only
			// because operator is a C# keyword.
			IntPtr native_operator = JNIEnv.NewString (@operator);
			try {
				// Argument buffer on the stack with one slot for the single String parameter. It
				// is released when the method returns, with no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_operator);
				const string __id = "getBrandTheme.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/theme/BrandTheme;";
				// Calls getBrandTheme nonvirtually on this object. The class is sealed, so no
				// managed override exists that a virtual call could reach.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference and yields the managed BrandTheme peer.
				// A null Java result becomes null, hence the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.BrandTheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws. It frees the Java string so repeated calls do not
				// pile up entries in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_operator);
			}
		}
	}
}
