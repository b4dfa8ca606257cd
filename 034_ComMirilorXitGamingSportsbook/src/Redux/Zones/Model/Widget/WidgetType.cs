/*
 * Binds a Java enum whose five constants are exposed as static properties. Each getter reads the
 * Java static field and wraps it. Values and ValueOf call the enum's static methods. The nested
 * Companion wraps a Kotlin companion object whose FromApi turns a string into a WidgetType on the
 * Java side. No managed state is kept beyond the JNI member tables, so every read crosses JNI
 * again.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget;

// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones.model.widget']/class[@name='WidgetType']"
[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType", DoNotGenerateAcw=true)]
public sealed class WidgetType : global::Java.Lang.Enum {

	/// <summary>
	/// Member table for the Java enum class. All static field and method lookups below go through
	/// it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType", typeof (WidgetType));

	/// <summary>
	/// Getter pattern shared by all five constants. The id is the field name, a dot, then the
	/// field's JNI type. GetObjectValue returns a local reference, and GetObject wraps it and takes
	/// over that reference.
	/// </summary>
	[Register ("ContentCard")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType ContentCard {
		get {
			const string __id = "ContentCard.Lcom/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same pattern as ContentCard, reading the Java static field Event.
	/// </summary>
	[Register ("Event")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType Event {
		get {
			const string __id = "Event.Lcom/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same pattern, reading the Java static field League.
	/// </summary>
	[Register ("League")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType League {
		get {
			const string __id = "League.Lcom/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same pattern, reading the Java static field Player.
	/// </summary>
	[Register ("Player")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType Player {
		get {
			const string __id = "Player.Lcom/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same pattern, reading the Java static field Social.
	/// </summary>
	[Register ("Social")]
	public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType Social {
		get {
			const string __id = "Social.Lcom/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// JNI class handle of the enum, resolved through _members.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base class this enum's member table.
	/// </summary>
	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// With ThresholdType, names the Java class and managed type this wrapper stands for.
	/// </summary>
	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime, including by the constant getters through GetObject, to wrap an
	/// existing Java enum reference.
	/// </summary>
	internal WidgetType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones.model.widget']/class[@name='WidgetType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType;", "")]
	public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType ValueOf (string? value)
	{
		// Follows Java enum valueOf rules: the name must match a constant exactly, including case.
		// So "League" yields League, while "league" matches nothing and the Java side throws.
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			// A static call, so no instance is needed. The single argument slot holds the local
			// string reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The string reference is freed even when valueOf throws for an unknown name.
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones.model.widget']/class[@name='WidgetType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType;", "")]
	public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType [] Values ()
	{
		// values() returns a new Java array of every constant in declaration order. GetArray turns
		// it into a managed WidgetType array and frees the local reference.
		return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType));
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones.model.widget']/class[@name='WidgetType']/class[@name='Companion']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {

		/// <summary>
		/// Member table for the nested Java class. The $ in the name marks it as an inner class of
		/// WidgetType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType$Companion", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType.Companion));

		/// <summary>
		/// JNI class handle of the companion class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the companion's member table.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, names the Java class and managed type of this wrapper.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a companion reference that already exists.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones.model.widget']/class[@name='WidgetType']/class[@name='Companion']/constructor[@name='WidgetType.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Kotlin's DefaultConstructorMarker type only marks a synthetic constructor. A
				// null marker is passed as a zero handle, which is Java null.
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// The same two-step creation as elsewhere. The start and finish calls must share
				// the signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper alive until the Java constructor has used its handle.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones.model.widget']/class[@name='WidgetType']/class[@name='Companion']/method[@name='fromApi' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromApi", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType FromApi (string? type)
		{
			// Instance method, so it needs a Companion wrapper. How an unrecognised string is
			// handled is decided entirely by the Java fromApi method.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				// Nonvirtual call on this companion. The result is a WidgetType reference that
				// GetObject wraps and takes over.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromApi.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetType;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string whether or not fromApi throws.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}
	}
}
