/*
 * Wraps a Java DkColors instance so .NET code can read its theme colours. Colour slots come back
 * as 64-bit integers, IsLight as a boolean, and Objects and Text as further wrapped colour groups.
 * Each getter makes one non-virtual JNI call on this object's Java reference through the shared
 * _members table, and nothing is stored on the managed side. Instances are only ever created from
 * an existing Java reference, and the class is not sealed, so subclasses can reuse the protected
 * constructor.
 */
namespace Com.Mirilor.Xit.Gaming.Core.Theme;

[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/theme/DkColors", DoNotGenerateAcw=true)]
public unsafe class DkColors : global::Java.Lang.Object {
	/// <summary>
	/// Finds the Java class by name and caches the instance method IDs that the getters below look
	/// up by their "name.descriptor" keys.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/core/theme/DkColors", typeof (DkColors));

	internal static nint class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Protected, so only this type and its subclasses can wrap a Java reference. No constructor
	/// here creates a new Java object.
	/// </summary>
	protected DkColors (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	public long Background {
		[global::Android.Runtime.Register ("getBackground-0d7_KjU", "()J", "")] get
		{
			// Non-virtual invocation runs DkColors' own Java getter on this object, even when the
			// Java object is a subclass that overrides it. The suffix after the hyphen is part of
			// the Java method name and must be kept exactly as written, while the ()J descriptor
			// means the colour arrives as a long.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getBackground-0d7_KjU.()J", this, null);
		}
	}

	public long Error {
		[global::Android.Runtime.Register ("getError-0d7_KjU", "()J", "")] get
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getError-0d7_KjU.()J", this, null);
		}
	}

	public bool IsLight {
		[global::Android.Runtime.Register ("isLight", "()Z", "")] get
		{
			// Descriptor ()Z maps to a JNI boolean, which is returned directly as a C# bool.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isLight.()Z", this, null);
		}
	}

	public global::Com.Mirilor.Xit.Gaming.Core.Theme.DkObjectColors Objects {
		[global::Android.Runtime.Register ("getObjects", "()Lcom/mirilor/xit/gaming/core/theme/DkObjectColors;", "")] get
		{
			// The call returns a local reference, and GetObject with TransferLocalRef wraps it as
			// DkObjectColors and takes ownership of that reference.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.DkObjectColors>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getObjects.()Lcom/mirilor/xit/gaming/core/theme/DkObjectColors;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	public long OnBackground {
		[global::Android.Runtime.Register ("getOnBackground-0d7_KjU", "()J", "")] get
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getOnBackground-0d7_KjU.()J", this, null);
		}
	}

	public long OnError {
		[global::Android.Runtime.Register ("getOnError-0d7_KjU", "()J", "")] get
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getOnError-0d7_KjU.()J", this, null);
		}
	}

	public long OnPrimary {
		[global::Android.Runtime.Register ("getOnPrimary-0d7_KjU", "()J", "")] get
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getOnPrimary-0d7_KjU.()J", this, null);
		}
	}

	public long OnSecondary {
		[global::Android.Runtime.Register ("getOnSecondary-0d7_KjU", "()J", "")] get
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getOnSecondary-0d7_KjU.()J", this, null);
		}
	}

	public long OnSurface {
		[global::Android.Runtime.Register ("getOnSurface-0d7_KjU", "()J", "")] get
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getOnSurface-0d7_KjU.()J", this, null);
		}
	}

	public long Primary {
		[global::Android.Runtime.Register ("getPrimary-0d7_KjU", "()J", "")] get
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getPrimary-0d7_KjU.()J", this, null);
		}
	}

	public long Secondary {
		[global::Android.Runtime.Register ("getSecondary-0d7_KjU", "()J", "")] get
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getSecondary-0d7_KjU.()J", this, null);
		}
	}

	public long Surface {
		[global::Android.Runtime.Register ("getSurface-0d7_KjU", "()J", "")] get
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getSurface-0d7_KjU.()J", this, null);
		}
	}

	public global::Com.Mirilor.Xit.Gaming.Core.Theme.DkTextColors Text {
		[global::Android.Runtime.Register ("getText", "()Lcom/mirilor/xit/gaming/core/theme/DkTextColors;", "")] get
		{
			// Uses the same local-reference wrapping as Objects, but produces the DkTextColors
			// group.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.DkTextColors>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getText.()Lcom/mirilor/xit/gaming/core/theme/DkTextColors;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
