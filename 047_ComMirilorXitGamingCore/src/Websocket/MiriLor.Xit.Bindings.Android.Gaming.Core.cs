/*
 * Lets .NET code use a set of Java classes from a gaming core library through JNI, with each C#
 * class wrapping one Java class and forwarding every call to it. ResponseCallback holds a
 * java.lang.reflect.Type, a one-argument Kotlin function and a zero-argument Kotlin function; its
 * constructor creates the Java object, and HandleResponse passes a string into it.
 * AsyncButtonState, ButtonShape, ButtonSize and ButtonState mirror Java enums: their static
 * properties read enum constants, ValueOf looks one up by name, and Values returns all of them.
 * Each class keeps one static JniPeerMembers instance that every instance shares to resolve and
 * cache JNI class, method and field IDs. MpSetupUtilKt, StoreProviderKt and ButtonsKt, along with
 * its nested WhenMappings, expose only this plumbing and no callable members.
 */
namespace Com.Mirilor.Xit.Gaming.Core.Websocket {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.websocket']/class[@name='ResponseCallback']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/websocket/ResponseCallback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class ResponseCallback : global::Java.Lang.Object {
		// Shared by every ResponseCallback instance, so JNI IDs resolved once are reused. The
		// string is the JNI class name with slashes, which has to match the Java class exactly or
		// every lookup fails.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/websocket/ResponseCallback", typeof (ResponseCallback));

		// Raw JNI class handle held by the peer type, for other code in this assembly that needs
		// the jclass directly rather than through _members.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returning this class's own members makes the base Java.Lang.Object resolve methods and
		// fields against ResponseCallback and not against java.lang.Object.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Java class handle that the base class compares against when it decides how to dispatch
		// calls and create instances for this type.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Managed counterpart of ThresholdClass, which is the Type registered with _members.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap an existing Java object, for example one returned from a
		// Java call. The transfer value says whether this wrapper takes over the incoming
		// reference or leaves it alone.
		internal ResponseCallback (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.core.websocket']/class[@name='ResponseCallback']/constructor[@name='ResponseCallback' and count(parameter)=3 and parameter[1][@type='java.lang.reflect.Type'] and parameter[2][@type='kotlin.jvm.functions.Function1'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/reflect/Type;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe ResponseCallback (global::Java.Lang.Reflect.IType type, global::Kotlin.Jvm.Functions.IFunction1? callback, global::Kotlin.Jvm.Functions.IFunction0? cancelCallback) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle, so a nonzero handle here means a Java peer is
			// already attached. Returning early prevents a second Java object from being created
			// for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
		
			// The finally block has to run even if the Java constructor throws, so that the
			// argument wrappers stay reachable for the full duration of the JNI calls.
			try {
				// One slot for each parameter in the constructor signature, in order: Type,
				// Function1, Function0. The stack buffer lives only for this call, which is enough
				// because JNI reads the values synchronously.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null argument is passed as IntPtr.Zero, which Java receives as null. Whether
				// the Java constructor accepts a null for a given parameter is decided on the Java
				// side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((cancelCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancelCallback).Handle);
				// Allocates the Java object and returns a local reference without running its
				// constructor yet. The signature string has to match the one in the Register
				// attribute above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/reflect/Type;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)V", GetType (), __args);
				// Takes ownership of the local reference and binds it to this wrapper. This has to
				// happen before FinishCreateInstance, because that call passes this wrapper's
				// handle as the target of the constructor.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, using the same three
				// arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/reflect/Type;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until this point so that none is collected,
				// and its Java reference released, while JNI is still using its handle.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (callback);
				global::System.GC.KeepAlive (cancelCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.websocket']/class[@name='ResponseCallback']/method[@name='getCallback' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction1 Callback {
			[global::Android.Runtime.Register ("getCallback", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				// The cache key is the Java method name, a dot and its JNI signature. Here "()"
				// means no arguments, and the return type is kotlin.jvm.functions.Function1.
				const string __id = "getCallback.()Lkotlin/jvm/functions/Function1;";
		
				// The call is nonvirtual because the class is sealed, so it always runs the Java
				// getter declared on ResponseCallback itself. No arguments are needed, so null is
				// passed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference in a managed IFunction1, reusing an existing
				// peer if one is registered, and frees the local reference. The null-forgiving
				// operator only silences nullable analysis, so a null from Java still arrives as
				// null.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.websocket']/class[@name='ResponseCallback']/method[@name='getCancelCallback' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction0 CancelCallback {
			[global::Android.Runtime.Register ("getCancelCallback", "()Lkotlin/jvm/functions/Function0;", "")]
			get {
				const string __id = "getCancelCallback.()Lkotlin/jvm/functions/Function0;";
		
				// Same pattern as Callback, but it reads the zero-argument function that was
				// passed to the constructor as cancelCallback.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A Java null gives a null result even though the declared type is non-nullable.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.websocket']/class[@name='ResponseCallback']/method[@name='getType' and count(parameter)=0]"
		public unsafe global::Java.Lang.Reflect.IType Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/reflect/Type;", "")]
			get {
				// Reads back the java.lang.reflect.Type given to the constructor. The signature
				// "()Ljava/lang/reflect/Type;" takes no arguments and returns that interface.
				const string __id = "getType.()Ljava/lang/reflect/Type;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is wrapped as IType, the interface view of java.lang.reflect.Type,
				// and not as a concrete class.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.websocket']/class[@name='ResponseCallback']/method[@name='handleResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("handleResponse", "(Ljava/lang/String;)V", "")]
		public unsafe void HandleResponse (string? message)
		{
			// Converts the .NET string into a new Java string local reference. A null message
			// becomes IntPtr.Zero and reaches Java as null.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// A single slot, matching the one String parameter in "(Ljava/lang/String;)V".
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
				const string __id = "handleResponse.(Ljava/lang/String;)V";
				// Calls the Java handleResponse directly on this object. Whatever it does with the
				// string, such as invoking the stored callbacks, happens on the Java side, and any
				// exception it throws comes back through this call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string even when the call throws, so repeated calls do not pile
				// up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}

namespace Com.Mirilor.Xit.Gaming.Core.Util {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.util']/class[@name='MpSetupUtilKt']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/util/MpSetupUtilKt", DoNotGenerateAcw=true)]
	public sealed class MpSetupUtilKt : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI lookup state. The class exposes no methods, so this is used only for the
		/// peer plumbing below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/util/MpSetupUtilKt", typeof (MpSetupUtilKt));

		/// <summary>
		/// Gives code in this assembly the jclass handle for the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this type's members and not at java.lang.Object's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the base class as this type's Java class for dispatch decisions.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed Type that ThresholdClass corresponds to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is internal, so instances exist only when the runtime wraps
		/// a Java object of this class.
		/// </summary>
		internal MpSetupUtilKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}

namespace Com.Mirilor.Xit.Gaming.Core.UI.Redux {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.redux']/class[@name='StoreProviderKt']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/ui/redux/StoreProviderKt", DoNotGenerateAcw=true)]
	public sealed class StoreProviderKt : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI lookup state for the Java class named in the string. No other members of
		/// this class use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/ui/redux/StoreProviderKt", typeof (StoreProviderKt));

		/// <summary>
		/// jclass handle for code elsewhere in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base class resolve members against StoreProviderKt.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class uses when choosing dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed Type paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only way to get an instance is for the runtime to wrap an existing Java reference,
		/// because there is no public constructor.
		/// </summary>
		internal StoreProviderKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Com.Mirilor.Xit.Gaming.Core.UI.Common {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='AsyncButtonState']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/ui/common/AsyncButtonState", DoNotGenerateAcw=true)]
	public sealed class AsyncButtonState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='AsyncButtonState']/field[@name='Default']"
		[Register ("Default")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.AsyncButtonState Default {
			// Each read fetches the Java static field again and maps it to a managed peer. The
			// runtime's peer registry normally hands back the same wrapper for the same Java
			// object, so callers should still compare values with Equals.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.AsyncButtonState> (_members.StaticFields.GetObjectValue ("Default.Lcom/mirilor/xit/gaming/core/ui/common/AsyncButtonState;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='AsyncButtonState']/field[@name='Loading']"
		[Register ("Loading")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.AsyncButtonState Loading {
			// The field key joins the field name and its JNI type descriptor. A change to either
			// on the Java side makes this lookup fail at runtime.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.AsyncButtonState> (_members.StaticFields.GetObjectValue ("Loading.Lcom/mirilor/xit/gaming/core/ui/common/AsyncButtonState;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='AsyncButtonState']/field[@name='Success']"
		[Register ("Success")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.AsyncButtonState Success {
			// Success is the third constant that this wrapper exposes.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.AsyncButtonState> (_members.StaticFields.GetObjectValue ("Success.Lcom/mirilor/xit/gaming/core/ui/common/AsyncButtonState;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The field is declared after the properties that use it, but it is still initialized
		/// before any of their getters first read it, so the textual order has no effect.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/ui/common/AsyncButtonState", typeof (AsyncButtonState));

		/// <summary>
		/// jclass handle for the Java enum class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points enum members and base-class calls at AsyncButtonState's JNI members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle used as this type's dispatch threshold.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed Type matching ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a constant returned from Java. It cannot create new enum
		/// values.
		/// </summary>
		internal AsyncButtonState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='AsyncButtonState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/ui/common/AsyncButtonState;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.UI.Common.AsyncButtonState ValueOf (string? value)
		{
			// A null name becomes a Java null, and Java's enum valueOf rejects a null name by
			// throwing.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One slot for the String parameter.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// Static call to Java's valueOf. Matching is exact and case-sensitive:
				// ValueOf("Loading") returns the Loading constant, while "loading" makes Java
				// throw IllegalArgumentException, which surfaces here as a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/ui/common/AsyncButtonState;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.AsyncButtonState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the temporary Java string whether the lookup succeeds or throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='AsyncButtonState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/core/ui/common/AsyncButtonState;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.UI.Common.AsyncButtonState[] Values ()
		{
			// The key has no parameters and returns an array of the enum type, which "[L...;"
			// denotes.
			const string __id = "values.()[Lcom/mirilor/xit/gaming/core/ui/common/AsyncButtonState;";
			// Java's values() returns a fresh array on each call, so callers cannot change the
			// enum through the result.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the Java array into a new managed array of wrappers, in the order Java
			// returns the constants, and releases the local array reference.
			return (global::Com.Mirilor.Xit.Gaming.Core.UI.Common.AsyncButtonState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Core.UI.Common.AsyncButtonState));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonShape']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/ui/common/ButtonShape", DoNotGenerateAcw=true)]
	public sealed class ButtonShape : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonShape']/field[@name='Pill']"
		[Register ("Pill")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonShape Pill {
			get {
				// Reads the Java static field Pill, wrapping the returned reference in a managed
				// peer.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonShape> (_members.StaticFields.GetObjectValue ("Pill.Lcom/mirilor/xit/gaming/core/ui/common/ButtonShape;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonShape']/field[@name='Rounded']"
		[Register ("Rounded")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonShape Rounded {
			get {
				// Rounded is the second of the two constants that this wrapper exposes.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonShape> (_members.StaticFields.GetObjectValue ("Rounded.Lcom/mirilor/xit/gaming/core/ui/common/ButtonShape;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Lookup state shared by the static properties and methods of ButtonShape. It is read on
		/// their first use even though it is declared later in the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/ui/common/ButtonShape", typeof (ButtonShape));

		/// <summary>
		/// jclass handle for the Java ButtonShape class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class member resolution use ButtonShape.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class treats as this type's threshold.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed Type for the same threshold.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when wrapping a ButtonShape constant that Java hands back.
		/// </summary>
		internal ButtonShape (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonShape']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/ui/common/ButtonShape;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonShape ValueOf (string? value)
		{
			// Creates a Java string for the name. A null value goes over as a Java null.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// For example, ValueOf("Pill") returns the same constant as the Pill property,
				// while a name with no matching constant makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/ui/common/ButtonShape;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the name string in every case, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonShape']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/core/ui/common/ButtonShape;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonShape[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/core/ui/common/ButtonShape;";
			// Static call with no arguments, so null stands in for the argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The cast is needed because GetArray returns a plain Array. The element type passed
			// in makes every element a ButtonShape wrapper.
			return (global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonShape[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonShape));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonSize']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/ui/common/ButtonSize", DoNotGenerateAcw=true)]
	public sealed class ButtonSize : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonSize']/field[@name='Large']"
		[Register ("Large")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonSize Large {
			get {
				// Reads the Java static field Large of type ButtonSize on every access. Nothing is
				// cached in managed code.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonSize> (_members.StaticFields.GetObjectValue ("Large.Lcom/mirilor/xit/gaming/core/ui/common/ButtonSize;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonSize']/field[@name='Medium']"
		[Register ("Medium")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonSize Medium {
			get {
				// Medium is read the same way, by its name plus the ButtonSize type descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonSize> (_members.StaticFields.GetObjectValue ("Medium.Lcom/mirilor/xit/gaming/core/ui/common/ButtonSize;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonSize']/field[@name='Small']"
		[Register ("Small")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonSize Small {
			get {
				// Small completes the three constants that this wrapper exposes.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonSize> (_members.StaticFields.GetObjectValue ("Small.Lcom/mirilor/xit/gaming/core/ui/common/ButtonSize;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Shared JNI lookup state for ButtonSize, initialized before the first static property or
		/// method uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/ui/common/ButtonSize", typeof (ButtonSize));

		/// <summary>
		/// jclass handle for the Java ButtonSize class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs base-class member resolution to ButtonSize.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Dispatch threshold class for ButtonSize.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed Type matching that threshold class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// For wrapping existing ButtonSize constants that come from Java.
		/// </summary>
		internal ButtonSize (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonSize']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/ui/common/ButtonSize;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonSize ValueOf (string? value)
		{
			// Converts the requested name into a Java string local reference.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/ui/common/ButtonSize;", __args);
				// For example, ValueOf("Small") maps to the Small constant. An empty string
				// matches no constant, so Java throws instead of returning null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the local reference even if valueOf throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonSize']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/core/ui/common/ButtonSize;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonSize[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/core/ui/common/ButtonSize;";
			// Calls Java's values() with no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Builds a managed array with one ButtonSize wrapper per Java element.
			return (global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonSize[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonSize));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonsKt']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/ui/common/ButtonsKt", DoNotGenerateAcw=true)]
	public sealed class ButtonsKt : global::Java.Lang.Object {
		/// <summary>
		/// Lookup state for ButtonsKt. The class exposes no methods of its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/ui/common/ButtonsKt", typeof (ButtonsKt));

		/// <summary>
		/// jclass handle for ButtonsKt.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class member resolution is pointed at ButtonsKt.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Dispatch threshold class for ButtonsKt.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed Type for that threshold.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime creates ButtonsKt wrappers, from existing Java references.
		/// </summary>
		internal ButtonsKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonsKt.WhenMappings']"
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/ui/common/ButtonsKt$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// The JNI name uses "$" for the nested class, so "ButtonsKt$WhenMappings" names the
			/// Java class nested inside ButtonsKt. It has a lookup object separate from its outer
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/ui/common/ButtonsKt$WhenMappings", typeof (WhenMappings));

			/// <summary>
			/// jclass handle for the nested Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Resolves members against WhenMappings and not against ButtonsKt.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Dispatch threshold class for WhenMappings.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed Type paired with that class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The nested class has no public constructor, so it exists only as a wrapper around a
			/// Java reference.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonState']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/ui/common/ButtonState", DoNotGenerateAcw=true)]
	public sealed class ButtonState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonState']/field[@name='Active']"
		[Register ("Active")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonState Active {
			get {
				// Reads the Java static field Active and returns its managed peer. Its name
				// matches nothing in AsyncButtonState, which is a separate enum with its own
				// constants.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonState> (_members.StaticFields.GetObjectValue ("Active.Lcom/mirilor/xit/gaming/core/ui/common/ButtonState;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonState']/field[@name='Disabled']"
		[Register ("Disabled")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonState Disabled {
			get {
				// Disabled is read through a field key that must match its Java name and
				// ButtonState descriptor exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonState> (_members.StaticFields.GetObjectValue ("Disabled.Lcom/mirilor/xit/gaming/core/ui/common/ButtonState;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonState']/field[@name='Loading']"
		[Register ("Loading")]
		public static global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonState Loading {
			get {
				// This Loading belongs to ButtonState and is a different Java object from
				// AsyncButtonState.Loading, even though both have the same name.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonState> (_members.StaticFields.GetObjectValue ("Loading.Lcom/mirilor/xit/gaming/core/ui/common/ButtonState;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Shared JNI lookup state for ButtonState, initialized before any of the static members
		/// above use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/ui/common/ButtonState", typeof (ButtonState));

		/// <summary>
		/// jclass handle for the Java ButtonState class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class member resolution use ButtonState.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that the base class uses as the dispatch threshold.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed Type for that threshold.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap ButtonState constants returned from Java.
		/// </summary>
		internal ButtonState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/ui/common/ButtonState;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonState ValueOf (string? value)
		{
			// A null name is sent as a Java null, which Java's enum lookup rejects.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/ui/common/ButtonState;", __args);
				// For example, ValueOf("Disabled") returns the Disabled constant. "Default"
				// belongs to AsyncButtonState, not to this enum, so Java throws for it here.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the Java string whatever the outcome of the lookup.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.ui.common']/class[@name='ButtonState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/core/ui/common/ButtonState;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonState[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/core/ui/common/ButtonState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the Java array returned by values() into managed ButtonState wrappers, one
			// per constant, and frees the Java array reference.
			return (global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Core.UI.Common.ButtonState));
		}
	}
}
