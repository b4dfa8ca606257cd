/*
 * Wraps the Java enum EventState, exposing its constants Final, Live and Upcoming as static
 * properties, together with the standard enum lookups valueOf and values. Each constant property
 * reads the Java static field on every access and wraps the result with GetObject. The nested
 * Companion offers FromApi, which maps an API state string to an EventState through the Java
 * fromApi method. It also offers three predicates that take an EventState argument and ask Java
 * whether that state is final, live or upcoming. Enum-level calls go through the StaticFields and
 * StaticMethods of the enum's table, while Companion calls go nonvirtually through a Companion
 * instance.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState']"
	[Register ("com/mirilor/xit/gaming/sportsbook/model/EventState", DoNotGenerateAcw=true)]
	public sealed partial class EventState : global::Java.Lang.Enum {

		/// <summary>
		/// Static table for the Java enum class. The constant properties, ValueOf and Values all
		/// resolve through it, and its JNI name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/EventState", typeof (EventState));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState']/field[@name='Final']"
		[Register ("Final")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState? Final {
			// Reads the Java static field Final on each access, so no managed copy of the constant
			// is held. The key is the field name and its type signature joined by a dot.
			get {
				const string __id = "Final.Lcom/mirilor/xit/gaming/sportsbook/model/EventState;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// The local reference from the field read is handed to the wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState']/field[@name='Live']"
		[Register ("Live")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState? Live {
			// Same lookup as Final, for the Live field.
			get {
				const string __id = "Live.Lcom/mirilor/xit/gaming/sportsbook/model/EventState;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState']/field[@name='Upcoming']"
		[Register ("Upcoming")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState? Upcoming {
			// Same lookup as Final, for the Upcoming field.
			get {
				const string __id = "Upcoming.Lcom/mirilor/xit/gaming/sportsbook/model/EventState;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java EventState class from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base Java.Lang.Enum route its lookups through this enum's
		/// table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ131:Leaking IDisposable object.", Justification = "Constructor requires handle passing.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class the base class compares against, paired with ThresholdType below. Both come
		/// from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference to one of the constants is wrapped, for example by GetObject
		/// in the properties and methods here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ132:Declare types in namespaces.", Justification = "Partial class for family and trim rooting.")]
		internal EventState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/EventState;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState ValueOf (string? value)
		{
			// The name is copied into a local Java string, which is deleted in the finally block.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Static call, so no instance is needed. For a name that matches no constant, the
				// standard Java enum valueOf throws IllegalArgumentException, which surfaces in
				// managed code as a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/EventState;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local string reference is released whether or not valueOf throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/model/EventState;", "")]
		public new static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState[] Values ()
		{
			// Calls the Java static values method, which for a Java enum returns its constants in
			// declaration order.
			const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/model/EventState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed EventState array from the Java array, wrapping each
			// element, and takes over the array's local reference.
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState.Companion']"
		[Register ("com/mirilor/xit/gaming/sportsbook/model/EventState$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the Java EventState$Companion class from Companion's own table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning Companion's table routes the base class's lookups to the nested Java
			/// class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ131:Leaking IDisposable object.", Justification = "Constructor requires handle passing.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType both come from Companion's table, so they name the
			/// same nested class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Binds an existing Java Companion reference. transfer decides ownership of it.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ132:Declare types in namespaces.", Justification = "Partial class for family and trim rooting.")]
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Table keyed by the nested-class JNI name with a $ separator. Inside Companion it
			/// shadows the outer _members.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/EventState$Companion", typeof (EventState.Companion));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState.Companion']/constructor[@name='EventState.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the peer already has a Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker goes across as a zero handle.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Creation, SetHandle and completion must keep this order with the same
					// signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's peer alive until the constructor call has returned.
					GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState.Companion']/method[@name='fromApi' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("fromApi", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/EventState;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState? FromApi (string? state)
			{
				// The state string becomes a local Java string, owned by this method and released
				// in the finally block.
				IntPtr native_state = JNIEnv.NewString (state);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_state);
					// Nonvirtual call to fromApi on this Companion. The result is whatever
					// EventState the Java mapping returns for the string, wrapped with ownership
					// of its local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromApi.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/EventState;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The local string is released even if fromApi throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_state);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState.Companion']/method[@name='isFinal' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.EventState']]"
			[Register ("isFinal", "(Lcom/mirilor/xit/gaming/sportsbook/model/EventState;)Z", "")]
			public unsafe bool IsFinal (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState? _this_isFinal)
			{
				// Each predicate passes the given state as the only argument of its Java method
				// and returns the boolean directly. A null state is sent as a zero handle.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_this_isFinal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isFinal).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isFinal.(Lcom/mirilor/xit/gaming/sportsbook/model/EventState;)Z", this, __args);
					return __rm;
				} finally {
					// Keeps the state's peer alive until the Java call has returned.
					GC.KeepAlive (_this_isFinal);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState.Companion']/method[@name='isLive' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.EventState']]"
			[Register ("isLive", "(Lcom/mirilor/xit/gaming/sportsbook/model/EventState;)Z", "")]
			public unsafe bool IsLive (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState? _this_isLive)
			{
				// Same pattern as IsFinal, calling isLive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_this_isLive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isLive).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isLive.(Lcom/mirilor/xit/gaming/sportsbook/model/EventState;)Z", this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (_this_isLive);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='EventState.Companion']/method[@name='isUpcoming' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.EventState']]"
			[Register ("isUpcoming", "(Lcom/mirilor/xit/gaming/sportsbook/model/EventState;)Z", "")]
			public unsafe bool IsUpcoming (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.EventState? _this_isUpcoming)
			{
				// Same pattern as IsFinal, calling isUpcoming.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_this_isUpcoming == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_isUpcoming).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isUpcoming.(Lcom/mirilor/xit/gaming/sportsbook/model/EventState;)Z", this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (_this_isUpcoming);
				}
			}

		}
	}
}
