/*
 * Exposes the static Java getters of com/mirilor/xit/gaming/core/theme/DimensionsKt to .NET as
 * read-only static properties. Text sizes and line spacings come back as 64-bit integers, sizing
 * values as 32-bit floats, and SpacingDimensions as a wrapped Dimensions object. Every property
 * makes one JNI static call through the shared _members table. No value is cached on the managed
 * side, so each read calls into Java again. Apart from that table, the class keeps no state of its
 * own.
 */
namespace Com.Mirilor.Xit.Gaming.Core.Theme;

/// <summary>
/// DoNotGenerateAcw=true stops the build from emitting a Java callable wrapper, so the Java class
/// must already exist under exactly this JNI name.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/core/theme/DimensionsKt", DoNotGenerateAcw=true)]
public sealed unsafe class DimensionsKt : global::Java.Lang.Object {
	/// <summary>
	/// Shared by every member below: it finds the Java class by its JNI name, then looks up and
	/// caches method IDs from the "name.descriptor" keys passed to its StaticMethods calls.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/core/theme/DimensionsKt", typeof (DimensionsKt));

	/// <summary>
	/// Raw JNI handle of the Java class, for internal binding code that needs the class reference
	/// itself.
	/// </summary>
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
	/// Wraps an existing Java reference. The transfer argument tells the base class whether to take
	/// over a local or global reference or to leave the caller's reference alone, so it must match
	/// how javaReference was obtained.
	/// </summary>
	internal DimensionsKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	public static global::Com.Mirilor.Xit.Gaming.Core.Theme.Dimensions SpacingDimensions {
		[global::Android.Runtime.Register ("getSpacingDimensions", "()Lcom/mirilor/xit/gaming/core/theme/Dimensions;", "")] get
		{
			// The static call returns a JNI local reference. GetObject with TransferLocalRef wraps
			// it as a Dimensions peer and takes ownership of that reference, so the caller gets a
			// managed object and never handles the raw handle.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.Dimensions>(_members.StaticMethods.InvokeObjectMethod ("getSpacingDimensions.()Lcom/mirilor/xit/gaming/core/theme/Dimensions;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	public static long Text_size_10 {
		[global::Android.Runtime.Register ("getText_size_10", "()J", "")] get
		{
			// The key is the Java getter name followed by its JNI descriptor "()J", meaning no
			// arguments and a long result. Both parts must match the Java method exactly, or the
			// method lookup fails the first time this property is read.
			return _members.StaticMethods.InvokeInt64Method ("getText_size_10.()J", null);
		}
	}

	public static long Text_size_12 {
		[global::Android.Runtime.Register ("getText_size_12", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getText_size_12.()J", null);
		}
	}

	public static long Text_size_14 {
		[global::Android.Runtime.Register ("getText_size_14", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getText_size_14.()J", null);
		}
	}

	public static long Text_size_16 {
		[global::Android.Runtime.Register ("getText_size_16", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getText_size_16.()J", null);
		}
	}

	public static long Text_size_18 {
		[global::Android.Runtime.Register ("getText_size_18", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getText_size_18.()J", null);
		}
	}

	public static long Text_size_20 {
		[global::Android.Runtime.Register ("getText_size_20", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getText_size_20.()J", null);
		}
	}

	public static long Text_size_22 {
		[global::Android.Runtime.Register ("getText_size_22", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getText_size_22.()J", null);
		}
	}

	public static long Text_size_24 {
		[global::Android.Runtime.Register ("getText_size_24", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getText_size_24.()J", null);
		}
	}

	public static long Text_size_32 {
		[global::Android.Runtime.Register ("getText_size_32", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getText_size_32.()J", null);
		}
	}

	/// <summary>
	/// Line spacings follow the same long-returning ()J pattern as the text sizes above, one JNI
	/// call per read.
	/// </summary>
	public static long Line_spacing_0 {
		[global::Android.Runtime.Register ("getLine_spacing_0", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getLine_spacing_0.()J", null);
		}
	}

	public static long Line_spacing_1 {
		[global::Android.Runtime.Register ("getLine_spacing_1", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getLine_spacing_1.()J", null);
		}
	}

	public static long Line_spacing_2 {
		[global::Android.Runtime.Register ("getLine_spacing_2", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getLine_spacing_2.()J", null);
		}
	}

	public static long Line_spacing_3 {
		[global::Android.Runtime.Register ("getLine_spacing_3", "()J", "")] get
		{
			return _members.StaticMethods.InvokeInt64Method ("getLine_spacing_3.()J", null);
		}
	}

	/// <summary>
	/// Sizing values use a different descriptor: ()F makes InvokeSingleMethod return a 32-bit
	/// float. If the Java return type changes, this descriptor, the Register attribute and the C#
	/// property type must all change together.
	/// </summary>
	public static float Sizing_dimen_10 {
		[global::Android.Runtime.Register ("getSizing_dimen_10", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_10.()F", null);
		}
	}

	public static float Sizing_dimen_20 {
		[global::Android.Runtime.Register ("getSizing_dimen_20", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_20.()F", null);
		}
	}

	public static float Sizing_dimen_24 {
		[global::Android.Runtime.Register ("getSizing_dimen_24", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_24.()F", null);
		}
	}

	public static float Sizing_dimen_26 {
		[global::Android.Runtime.Register ("getSizing_dimen_26", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_26.()F", null);
		}
	}

	public static float Sizing_dimen_28 {
		[global::Android.Runtime.Register ("getSizing_dimen_28", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_28.()F", null);
		}
	}

	public static float Sizing_dimen_32 {
		[global::Android.Runtime.Register ("getSizing_dimen_32", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_32.()F", null);
		}
	}

	public static float Sizing_dimen_34 {
		[global::Android.Runtime.Register ("getSizing_dimen_34", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_34.()F", null);
		}
	}

	public static float Sizing_dimen_36 {
		[global::Android.Runtime.Register ("getSizing_dimen_36", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_36.()F", null);
		}
	}

	public static float Sizing_dimen_40 {
		[global::Android.Runtime.Register ("getSizing_dimen_40", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_40.()F", null);
		}
	}

	public static float Sizing_dimen_42 {
		[global::Android.Runtime.Register ("getSizing_dimen_42", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_42.()F", null);
		}
	}

	public static float Sizing_dimen_48 {
		[global::Android.Runtime.Register ("getSizing_dimen_48", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_48.()F", null);
		}
	}

	public static float Sizing_dimen_50 {
		[global::Android.Runtime.Register ("getSizing_dimen_50", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_50.()F", null);
		}
	}

	public static float Sizing_dimen_70 {
		[global::Android.Runtime.Register ("getSizing_dimen_70", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_70.()F", null);
		}
	}

	public static float Sizing_dimen_100 {
		[global::Android.Runtime.Register ("getSizing_dimen_100", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_100.()F", null);
		}
	}

	public static float Sizing_dimen_110 {
		[global::Android.Runtime.Register ("getSizing_dimen_110", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_110.()F", null);
		}
	}

	public static float Sizing_dimen_200 {
		[global::Android.Runtime.Register ("getSizing_dimen_200", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_200.()F", null);
		}
	}

	/// <summary>
	/// Last sizing getter. A new value needs a copy of this pattern whose Register attribute and
	/// key string name the same Java getter with the same descriptor.
	/// </summary>
	public static float Sizing_dimen_300 {
		[global::Android.Runtime.Register ("getSizing_dimen_300", "()F", "")] get
		{
			return _members.StaticMethods.InvokeSingleMethod ("getSizing_dimen_300.()F", null);
		}
	}
}
