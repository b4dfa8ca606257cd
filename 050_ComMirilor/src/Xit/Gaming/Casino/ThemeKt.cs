/*
 * Exposes the Java static method getGALVERELTheme of com/mirilor/xit/gaming/casino/ThemeKt as the
 * static property GALVERELTheme. Each read calls Java and wraps the returned BrandTheme. The
 * remaining members only tie this type to its Java class through one static JniPeerMembers. There
 * is no public constructor.
 */
using System;
using System.Runtime.Versioning;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='ThemeKt']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/ThemeKt", DoNotGenerateAcw=true)]
	public sealed partial class ThemeKt : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of ThemeKt's Java class. `new` hides the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table for its JNI lookups.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of this Java class, used by the base as the dispatch boundary.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching ThresholdClass, taken from _members, which holds typeof(ThemeKt).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ThemeKt object for this assembly only. transfer decides reference
		/// ownership.
		/// </summary>
		internal ThemeKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name must match the Java class exactly, or the first call to GALVERELTheme
		/// fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/ThemeKt", typeof (ThemeKt));

		/// <summary>
		/// Static, so no instance is needed. Each read is a fresh JNI call, and nothing is cached
		/// between reads.
		/// </summary>
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.Theme.BrandTheme? GALVERELTheme {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino']/class[@name='ThemeKt']/method[@name='getGALVERELTheme' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGALVERELTheme", "()Lcom/mirilor/xit/gaming/core/theme/BrandTheme;", "")]
			get {
				// Method name plus descriptor: no parameters, returning a
				// com/mirilor/xit/gaming/core/theme/BrandTheme object.
				const string __id = "getGALVERELTheme.()Lcom/mirilor/xit/gaming/core/theme/BrandTheme;";
				// The null argument list matches the empty parameter list. GetObject takes over
				// the returned local reference, and a null result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.BrandTheme> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
