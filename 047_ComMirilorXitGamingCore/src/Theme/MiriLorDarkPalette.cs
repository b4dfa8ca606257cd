/*
 * Managed wrapper for a Java palette class derived from DkColors. It can be built either with no
 * arguments or from a DkObjectColors and a DkTextColors. Both public constructors follow the same
 * order: return if a handle already exists, allocate the Java object, bind it to this peer, then
 * run the Java constructor. The class is not sealed and its wrapping constructor is protected, so
 * subclasses can wrap existing references.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Mirilor.Xit.Gaming.Core.Theme;

[global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/core/theme/MiriLorDarkPalette", DoNotGenerateAcw=true)]
public partial class MiriLorDarkPalette : global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors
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
	/// Wraps an existing Java reference without creating a Java object.
	/// </summary>
	protected MiriLorDarkPalette (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: com.mirilor.xit.gaming.core.theme.MiriLorDarkPalette.MiriLorDarkPalette()
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe MiriLorDarkPalette () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// When the runtime is activating a peer for a Java-created object, the handle is already
		// set and nothing more is done.
		if (Handle != IntPtr.Zero)
			return;

		// The no-argument Java constructor needs no buffer, so null is passed as the argument list
		// both here and to FinishCreateInstance.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath constructor reference: com.mirilor.xit.gaming.core.theme.MiriLorDarkPalette.MiriLorDarkPalette(com.mirilor.xit.gaming.core.theme.DkObjectColors, com.mirilor.xit.gaming.core.theme.DkTextColors)
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/mirilor/xit/gaming/core/theme/DkObjectColors;Lcom/mirilor/xit/gaming/core/theme/DkTextColors;)V", "")]
	public unsafe MiriLorDarkPalette (global::Com.Mirilor.Xit.Gaming.Core.Theme.DkObjectColors? objects, global::Com.Mirilor.Xit.Gaming.Core.Theme.DkTextColors? text) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Each argument goes over as its JNI handle; a null object becomes a JNI null
			// reference, and whether Java accepts that is up to the Java constructor.
			__args [0] = new JniArgumentValue (objects == null ? IntPtr.Zero : ((global::Java.Lang.Object) objects).Handle);
			__args [1] = new JniArgumentValue (text == null ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/core/theme/DkObjectColors;Lcom/mirilor/xit/gaming/core/theme/DkTextColors;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/core/theme/DkObjectColors;Lcom/mirilor/xit/gaming/core/theme/DkTextColors;)V", this, __args);
		} finally {
			// Both wrappers stay reachable until the Java constructor has returned, so their
			// handles are not released mid-call.
			global::System.GC.KeepAlive (objects);
			global::System.GC.KeepAlive (text);
		}
	}

	/// <summary>
	/// Lookup table for this class's JNI name, shared by both constructors.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/theme/MiriLorDarkPalette", typeof (MiriLorDarkPalette));
}
