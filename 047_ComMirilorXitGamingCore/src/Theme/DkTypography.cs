/*
 * Managed handle for a Java typography object. It has no members of its own, only the JNI plumbing
 * that lets Java instances be held and passed around in managed code. The class is sealed and its
 * only constructor is internal, so instances come from Java, for example through the static
 * getters in DkTypographyKt.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Mirilor.Xit.Gaming.Core.Theme;

[global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/core/theme/DkTypography", DoNotGenerateAcw=true)]
public sealed partial class DkTypography : global::Java.Lang.Object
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
	/// Wraps an existing Java reference. With no public constructor, managed code cannot create a
	/// new Java object of this class.
	/// </summary>
	internal DkTypography (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/theme/DkTypography", typeof (DkTypography));
}
