/*
 * Exposes a Java enum of market kinds to C# by forwarding each member through JNI. The four static
 * properties read the enum's static fields, the two instance properties call its getters, and
 * ValueOf and Values call the enum's static methods. Every call goes through the shared _members
 * table, which resolves a field or method by the name-plus-signature key given at each call site.
 * Returned Java references are wrapped with TransferLocalRef, so the wrapper takes over the local
 * reference and callers have nothing to release. The nested Companion forwards two lookups, by
 * integer id and by string, each returning one enum constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/MarketType", DoNotGenerateAcw=true)]
	public sealed partial class MarketType : global::Java.Lang.Enum {

		/// <summary>
		/// Single JNI member table for the Java enum class. Every field read and method call below
		/// is resolved through it, so the class path string must match the Java class exactly or
		/// each lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/MarketType", typeof (MarketType));

		/// <summary>
		/// Each read fetches the static field again and maps its handle to a managed wrapper. The
		/// key joins the field name and its JNI type signature after a dot. The trailing ! only
		/// marks the result as non-null for nullable analysis and checks nothing at run time.
		/// </summary>
		[global::Android.Runtime.Register ("Moneyline")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType Moneyline {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType> (_members.StaticFields.GetObjectValue ("Moneyline.Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same pattern as Moneyline, reading the Spread static field.
		/// </summary>
		[global::Android.Runtime.Register ("Spread")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType Spread {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType> (_members.StaticFields.GetObjectValue ("Spread.Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same pattern as Moneyline, reading the Total static field.
		/// </summary>
		[global::Android.Runtime.Register ("Total")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType Total {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType> (_members.StaticFields.GetObjectValue ("Total.Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same pattern as Moneyline, reading the Unknown static field.
		/// </summary>
		[global::Android.Runtime.Register ("Unknown")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType> (_members.StaticFields.GetObjectValue ("Unknown.Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer table, for code in this assembly
		/// that needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the base Java.Lang.Object, so inherited members resolve
		/// against this Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the base class which Java class and which
		/// managed type this wrapper stands for. Both are read from the same table, so they stay
		/// consistent with each other.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says whether the wrapper adopts
		/// the reference or leaves it with the caller. GetObject uses this path when it
		/// materializes a constant.
		/// </summary>
		internal MarketType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the Java getter with no arguments, passed as a null argument pointer, and returns
		/// the int unchanged. The call is non-virtual, bound to this exact class.
		/// </summary>
		public unsafe int BetOfferTypeId {
			[global::Android.Runtime.Register ("getBetOfferTypeId", "()I", "")]
			get {
				const string __id = "getBetOfferTypeId.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Calls getValue and converts the returned Java string to a managed string. With
		/// TransferLocalRef, the conversion also releases the local reference.
		/// </summary>
		public unsafe string Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Looks up a constant by its exact Java name through the enum's static valueOf. Java's
		/// valueOf throws for a name that matches no constant, and that exception surfaces here.
		/// The Java string is deleted in finally whether the call returns or throws.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType ValueOf (string? value)
		{
			IntPtr native_value = JNIEnv.NewString (value);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;";
			try {
				// A single argument slot on the stack avoids a heap allocation. The slot lives
				// until the method returns, which covers the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Returns a managed array holding the enum constants in Java declaration order. The Java
		/// array reference is taken over by GetArray and released there.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType));
			} finally {
			}
		}

		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/MarketType$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Separate member table for the nested Java Companion class. Companion methods are
			/// resolved here, not in the enum's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/MarketType$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference to a companion instance, with the same ownership
			/// rules as the enum's wrapping constructor.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='MarketType']/class[@name='Companion']/constructor[@name='Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java instance is already attached, so this constructor
				// never creates a second Java object for the same wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// Creation runs in three ordered steps. First it starts creation with the
				// constructor signature and this wrapper's type. Then it binds the returned
				// reference to this wrapper. Finally it finishes creation with the same signature
				// and arguments. A null marker is passed as a null Java reference.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Only the marker's raw handle sits in the argument slot. This keeps the
					// managed marker reachable until the native call has finished.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='MarketType']/class[@name='Companion']/method[@name='fromBetOfferTypeId' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[global::Android.Runtime.Register ("fromBetOfferTypeId", "(Ljava/lang/Integer;)Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType FromBetOfferTypeId (global::Java.Lang.Integer? betOfferTypeId)
			{
				// Resolves a constant from a boxed Java Integer. A null id is passed through as a
				// null reference. Which constant comes back, including for null or unmatched ids,
				// is decided by the Java method.
				const string __id = "fromBetOfferTypeId.(Ljava/lang/Integer;)Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((betOfferTypeId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) betOfferTypeId).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the boxed id reachable until the call ends, since the argument slot
					// holds only its handle.
					global::System.GC.KeepAlive (betOfferTypeId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='MarketType']/class[@name='Companion']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType FromString (string? marketType)
			{
				// Follows the same flow with text. A Java string local reference is built, passed
				// to fromString, and deleted in finally. The mapping from text to constant happens
				// on the Java side.
				const string __id = "fromString.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MarketType;";
				IntPtr native_marketType = JNIEnv.NewString (marketType);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_marketType);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MarketType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_marketType);
				}
			}

		}
	}

}
