/*
 * Exposes two static Java getters, each returning a DkTypography, as static C# properties. Each
 * read makes a static JNI call through the shared _members table and wraps the returned reference
 * in a managed DkTypography peer. Nothing is cached here, so every read calls into Java again. The
 * class has no instance state, and its internal constructor only wraps existing references.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Mirilor.Xit.Gaming.Core.Theme;

[global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/core/theme/DkTypographyKt", DoNotGenerateAcw=true)]
public sealed partial class DkTypographyKt : global::Java.Lang.Object
{
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type? ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Only wraps an existing reference; the static getters never need an instance of this class.
	/// </summary>
	internal DkTypographyKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Holds the JNI class name against which both static getters are resolved, and caches their
	/// method IDs.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/theme/DkTypographyKt", typeof (DkTypographyKt));

	// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.theme']/class[@name='DkTypographyKt']/field[@name='RegularTypography']"
	public static unsafe global::Com.Mirilor.Xit.Gaming.Core.Theme.DkTypography? RegularTypography {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.theme']/class[@name='DkTypographyKt']/method[@name='getRegularTypography' and count(parameter)=0]"
		[Register ("getRegularTypography", "()Lcom/mirilor/xit/gaming/core/theme/DkTypography;", "")]
		get {
			const string __id = "getRegularTypography.()Lcom/mirilor/xit/gaming/core/theme/DkTypography;";
			// null means no arguments, since the Java getter takes none. The call returns a JNI
			// local reference to the result.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef lets the wrapper take over that local reference. A null Java result
			// comes back as a null DkTypography, which is why the property type is nullable.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.DkTypography> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.theme']/class[@name='DkTypographyKt']/field[@name='SairaTypography']"
	public static unsafe global::Com.Mirilor.Xit.Gaming.Core.Theme.DkTypography? SairaTypography {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.theme']/class[@name='DkTypographyKt']/method[@name='getSairaTypography' and count(parameter)=0]"
		[Register ("getSairaTypography", "()Lcom/mirilor/xit/gaming/core/theme/DkTypography;", "")]
		get {
			const string __id = "getSairaTypography.()Lcom/mirilor/xit/gaming/core/theme/DkTypography;";
			// Same path as RegularTypography; only the Java method name in __id differs.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.DkTypography> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

}
