/*
 * Wraps a Java object that holds a product, a deposit flow type, a color mode, an operator and an
 * optional funds-needed Double, and that can be written to and rebuilt from an Android Parcel.
 * Every member forwards to Java through JNI. Constructors create the Java object and bind its
 * handle to this managed peer. Getters and componentN methods read values back, Copy builds a new
 * instance, and the Parcelable members pass parcels through. The nested CREATOR type wraps the
 * Java creator object reached via the static Creator property, and two cached JniPeerMembers
 * fields route all calls for the outer class and for CREATOR.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Financialplatformsdk.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']"
	[global::Android.Runtime.Register ("com/mirilor/financialplatformsdk/domain/QuickDepositConfig", DoNotGenerateAcw=true)]
	public sealed partial class QuickDepositConfig : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Com.Mirilor.Financialplatformsdk.Domain.QuickDepositConfig.CREATOR Creator {
			// Each read looks up the static Java field CREATOR by name and type descriptor, then
			// GetObject returns a managed CREATOR peer for that reference. TransferLocalRef makes
			// the wrapper own the JNI local reference, so the caller has nothing to release.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.QuickDepositConfig.CREATOR> (_members.StaticFields.GetObjectValue ("CREATOR.Lcom/mirilor/financialplatformsdk/domain/QuickDepositConfig$CREATOR;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// JNI class handle for the outer Java class, taken from the cached peer type in _members,
		/// for code that needs the raw jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by every member of the outer class: it binds the Java class name to this managed
		/// type and resolves and caches the field and method IDs used below, so each lookup by name
		/// and descriptor happens once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/financialplatformsdk/domain/QuickDepositConfig", typeof (QuickDepositConfig));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:UnrecognizedReflectionPattern",
			Justification = "Trimming doesn't currently support analyzing native (JNI) code")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime the same peer-member cache that the constructors and method calls
			// of this class use.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle for this binding, the same one class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type tied to _members, which is QuickDepositConfig, so it
			// matches ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example one returned from a JNI call;
		/// transfer says whether the wrapper takes over that reference or leaves it with the
		/// caller.
		/// </summary>
		internal QuickDepositConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Separate peer-member cache for the nested Java class QuickDepositConfig$CREATOR, so
		/// calls on CREATOR resolve against that class and not against the outer one.
		/// </summary>
		static readonly JniPeerMembers _members_Com_Mirilor_Financialplatformsdk_Domain_QuickDepositConfig__CREATOR = new XAPeerMembers ("com/mirilor/financialplatformsdk/domain/QuickDepositConfig$CREATOR", typeof (global::Com.Mirilor.Financialplatformsdk.Domain.QuickDepositConfig.CREATOR));

		/// <summary>
		///   <para>Object creator expected by Android.OS.Parcelable implementation.  You must implement this in your Parcelable class.</para>
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig.CREATOR']"
		[Register ("com/mirilor/financialplatformsdk/domain/QuickDepositConfig$CREATOR", DoNotGenerateAcw=true)]
		public sealed partial class CREATOR : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
			/// <summary>
			/// Declared with new so that, inside CREATOR, class_ref returns the nested class handle
			/// and not the outer class_ref it would otherwise inherit by name.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members_Com_Mirilor_Financialplatformsdk_Domain_QuickDepositConfig__CREATOR.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:UnrecognizedReflectionPattern",
				Justification = "Trimming doesn't currently support analyzing native (JNI) code")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the nested peer at its own member cache, so invocations made through this
				// instance look up methods on QuickDepositConfig$CREATOR.
				get { return _members_Com_Mirilor_Financialplatformsdk_Domain_QuickDepositConfig__CREATOR; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Same handle that the nested class_ref returns.
				get { return _members_Com_Mirilor_Financialplatformsdk_Domain_QuickDepositConfig__CREATOR.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed type tied to the nested cache, which is CREATOR.
				get { return _members_Com_Mirilor_Financialplatformsdk_Domain_QuickDepositConfig__CREATOR.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java CREATOR reference; GetObject in the Creator getter relies on
			/// a constructor of this form to build the managed peer.
			/// </summary>
			internal CREATOR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig.CREATOR']/constructor[@name='QuickDepositConfig.CREATOR' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CREATOR (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the base constructor already attached a Java handle, for example when Java
				// created the object and is activating this peer, no second Java instance may be
				// created, so construction stops here.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// One JNI argument slot for the marker parameter; stackalloc keeps it on the
					// stack for the length of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is sent to Java as a null reference (IntPtr.Zero); otherwise
					// its existing Java handle is passed.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance yields the new Java reference, SetHandle binds it to
					// this peer with ownership of the local reference, and FinishCreateInstance
					// completes construction with this as the target. FinishCreateInstance takes
					// this, so the handle has to be set before it runs.
					var __r = _members_Com_Mirilor_Financialplatformsdk_Domain_QuickDepositConfig__CREATOR.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members_Com_Mirilor_Financialplatformsdk_Domain_QuickDepositConfig__CREATOR.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until the JNI calls have returned, so its
					// Java handle is not released while Java may still be using it.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig.CREATOR']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel? parcel)
			{
				// The lookup key is the Java method name, a dot, then its JNI descriptor: it takes
				// a Parcel and returns java.lang.Object.
				const string __id = "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					// Dispatched virtually on the Java CREATOR instance; a null parcel is passed
					// to Java as a null reference.
					var __rm = _members_Com_Mirilor_Financialplatformsdk_Domain_QuickDepositConfig__CREATOR.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The result is typed as plain Java.Lang.Object, so callers must cast it to
					// QuickDepositConfig themselves; a null Java return gives a null wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the parcel wrapper alive until Java has finished reading through its
					// handle.
					GC.KeepAlive (parcel);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig.CREATOR']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newArray", "(I)[Ljava/lang/Object;", "")]
			public unsafe global::Java.Lang.Object[] NewArray (int size)
			{
				// Takes an int size and returns a java.lang.Object array, matching the Parcelable
				// creator signature.
				const string __id = "newArray.(I)[Ljava/lang/Object;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The size is passed as a JNI int (I) with no range check in this code; what a
				// negative size does is left to the Java method.
				__args [0] = new JniArgumentValue (size);
				var __rm = _members_Com_Mirilor_Financialplatformsdk_Domain_QuickDepositConfig__CREATOR.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// JNIEnv.GetArray copies the Java array into a managed Java.Lang.Object[] and,
				// through TransferLocalRef, releases the array's local reference once done.
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/constructor[@name='QuickDepositConfig' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe QuickDepositConfig (global::Android.OS.Parcel? parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Rebuilds a config from a Parcel; the same early return applies when Java already
			// supplied the handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// Same start, bind, finish sequence as the CREATOR constructor, but run against
				// _members so it builds the outer Java class through its (Parcel) constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// The parcel wrapper must stay reachable until FinishCreateInstance has returned.
				global::System.GC.KeepAlive (parcel);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/constructor[@name='QuickDepositConfig' and count(parameter)=4 and parameter[1][@type='com.mirilor.financialplatformsdk.domain.models.DKProduct'] and parameter[2][@type='com.mirilor.financialplatformsdk.domain.models.DepositFlowType'] and parameter[3][@type='com.mirilor.financialplatformsdk.domain.models.ColorMode'] and parameter[4][@type='com.mirilor.financialplatformsdk.domain.models.DKOperator']]"
		[Register (".ctor", "(Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;)V", "")]
		public unsafe QuickDepositConfig (global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct product, global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType depositFlowType, global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode colorMode, global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator @operator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Four-argument descriptor with no funds-needed value; the Java constructor decides
			// what that field holds.
			const string __id = "(Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;)V";

			// Skips Java construction when a handle is already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Four slots, filled in the same order as the Java parameters: product, flow type,
				// color mode, operator.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Any argument may arrive as null here and would reach Java as a null reference;
				// this code does not check any of them.
				__args [0] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [1] = new JniArgumentValue ((depositFlowType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) depositFlowType).Handle);
				__args [2] = new JniArgumentValue ((colorMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colorMode).Handle);
				__args [3] = new JniArgumentValue ((@operator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @operator).Handle);
				// The Java constructor is chosen by the descriptor in __id, so the slot order
				// above must match it exactly.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Each of the four wrappers is kept alive until both JNI calls are done, one
				// KeepAlive per argument.
				global::System.GC.KeepAlive (product);
				global::System.GC.KeepAlive (depositFlowType);
				global::System.GC.KeepAlive (colorMode);
				global::System.GC.KeepAlive (@operator);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/constructor[@name='QuickDepositConfig' and count(parameter)=5 and parameter[1][@type='com.mirilor.financialplatformsdk.domain.models.DKProduct'] and parameter[2][@type='com.mirilor.financialplatformsdk.domain.models.DepositFlowType'] and parameter[3][@type='com.mirilor.financialplatformsdk.domain.models.ColorMode'] and parameter[4][@type='com.mirilor.financialplatformsdk.domain.models.DKOperator'] and parameter[5][@type='java.lang.Double']]"
		[Register (".ctor", "(Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;Ljava/lang/Double;)V", "")]
		public unsafe QuickDepositConfig (global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct product, global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType depositFlowType, global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode colorMode, global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator @operator, global::Java.Lang.Double? fundsNeeded) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Full five-argument form whose last parameter is a boxed java.lang.Double, so the
			// funds-needed amount can be absent.
			const string __id = "(Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;Ljava/lang/Double;)V";

			// Same early return when the peer already has a Java handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Five slots, one per parameter in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [1] = new JniArgumentValue ((depositFlowType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) depositFlowType).Handle);
				__args [2] = new JniArgumentValue ((colorMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colorMode).Handle);
				__args [3] = new JniArgumentValue ((@operator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @operator).Handle);
				// A null fundsNeeded is sent as a null Double reference, which is how an absent
				// amount reaches Java.
				__args [4] = new JniArgumentValue ((fundsNeeded == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fundsNeeded).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All five argument wrappers, including fundsNeeded, stay alive until construction
				// has finished.
				global::System.GC.KeepAlive (product);
				global::System.GC.KeepAlive (depositFlowType);
				global::System.GC.KeepAlive (colorMode);
				global::System.GC.KeepAlive (@operator);
				global::System.GC.KeepAlive (fundsNeeded);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/constructor[@name='QuickDepositConfig' and count(parameter)=3 and parameter[1][@type='com.mirilor.financialplatformsdk.domain.models.DKProduct'] and parameter[2][@type='com.mirilor.financialplatformsdk.domain.models.DepositFlowType'] and parameter[3][@type='com.mirilor.financialplatformsdk.domain.models.DKOperator']]"
		[Register (".ctor", "(Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;)V", "")]
		public unsafe QuickDepositConfig (global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct product, global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType depositFlowType, global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator @operator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Three-argument descriptor that leaves out both color mode and funds needed; the Java
			// side supplies whatever values those fields then hold.
			const string __id = "(Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;)V";

			// Same early return when a handle is already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [1] = new JniArgumentValue ((depositFlowType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) depositFlowType).Handle);
				// The operator goes in the third slot here, not the fourth, because the Java
				// constructor has no color-mode parameter.
				__args [2] = new JniArgumentValue ((@operator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @operator).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the three argument wrappers alive through both JNI calls.
				global::System.GC.KeepAlive (product);
				global::System.GC.KeepAlive (depositFlowType);
				global::System.GC.KeepAlive (@operator);
			}
		}

		/// <summary>
		/// Each read makes a JNI call to getColorMode; GetObject then maps the returned reference
		/// to a managed ColorMode peer.
		/// </summary>
		public unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode ColorMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='getColorMode' and count(parameter)=0]"
			[Register ("getColorMode", "()Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;", "")]
			get {
				const string __id = "getColorMode.()Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;";
				// Invoked nonvirtually, so it runs QuickDepositConfig's own getColorMode directly;
				// with no arguments, null is passed for the argument pointer.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the flow type through getDepositFlowType with the same nonvirtual JNI call.
		/// </summary>
		public unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType DepositFlowType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='getDepositFlowType' and count(parameter)=0]"
			[Register ("getDepositFlowType", "()Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;", "")]
			get {
				const string __id = "getDepositFlowType.()Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the boxed java.lang.Double from getFundsNeeded; the constructors and Copy accept
		/// null for this value.
		/// </summary>
		public unsafe global::Java.Lang.Double FundsNeeded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='getFundsNeeded' and count(parameter)=0]"
			[Register ("getFundsNeeded", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getFundsNeeded.()Ljava/lang/Double;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the operator through getOperator, one JNI round trip per access.
		/// </summary>
		public unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator Operator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='getOperator' and count(parameter)=0]"
			[Register ("getOperator", "()Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;", "")]
			get {
				const string __id = "getOperator.()Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the product through getProduct in the same way as the other getters.
		/// </summary>
		public unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct Product {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='getProduct' and count(parameter)=0]"
			[Register ("getProduct", "()Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;", "")]
			get {
				const string __id = "getProduct.()Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;", "")]
		public unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct Component1 ()
		{
			// component1 has the same return type as getProduct. By the Kotlin data-class
			// convention, components 1 to 5 follow declaration order: product, flow type, color
			// mode, operator, funds needed.
			const string __id = "component1.()Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;";
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;", "")]
		public unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType Component2 ()
		{
			// component2 returns the DepositFlowType, matching the second constructor parameter.
			const string __id = "component2.()Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;";
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;", "")]
		public unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode Component3 ()
		{
			// component3 returns the ColorMode, the third field in that order.
			const string __id = "component3.()Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;";
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;", "")]
		public unsafe global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator Component4 ()
		{
			// component4 returns the DKOperator.
			const string __id = "component4.()Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;";
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double Component5 ()
		{
			// component5 returns the boxed Double, the same optional funds-needed value as
			// FundsNeeded.
			const string __id = "component5.()Ljava/lang/Double;";
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.mirilor.financialplatformsdk.domain.models.DKProduct'] and parameter[2][@type='com.mirilor.financialplatformsdk.domain.models.DepositFlowType'] and parameter[3][@type='com.mirilor.financialplatformsdk.domain.models.ColorMode'] and parameter[4][@type='com.mirilor.financialplatformsdk.domain.models.DKOperator'] and parameter[5][@type='java.lang.Double']]"
		[Register ("copy", "(Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;Ljava/lang/Double;)Lcom/mirilor/financialplatformsdk/domain/QuickDepositConfig;", "")]
		public unsafe global::Com.Mirilor.Financialplatformsdk.Domain.QuickDepositConfig Copy (global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKProduct product, global::Com.Mirilor.Financialplatformsdk.Domain.Models.DepositFlowType depositFlowType, global::Com.Mirilor.Financialplatformsdk.Domain.Models.ColorMode colorMode, global::Com.Mirilor.Financialplatformsdk.Domain.Models.DKOperator @operator, global::Java.Lang.Double? fundsNeeded)
		{
			// Java copy takes all five values and returns a new QuickDepositConfig. The caller
			// must pass every field, since no default-argument form is bound here.
			const string __id = "copy.(Lcom/mirilor/financialplatformsdk/domain/models/DKProduct;Lcom/mirilor/financialplatformsdk/domain/models/DepositFlowType;Lcom/mirilor/financialplatformsdk/domain/models/ColorMode;Lcom/mirilor/financialplatformsdk/domain/models/DKOperator;Ljava/lang/Double;)Lcom/mirilor/financialplatformsdk/domain/QuickDepositConfig;";
			try {
				// Five slots in descriptor order, matching the five-argument constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [1] = new JniArgumentValue ((depositFlowType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) depositFlowType).Handle);
				__args [2] = new JniArgumentValue ((colorMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colorMode).Handle);
				__args [3] = new JniArgumentValue ((@operator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @operator).Handle);
				__args [4] = new JniArgumentValue ((fundsNeeded == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fundsNeeded).Handle);
				// Called nonvirtually on this instance; the new Java object is the result, and
				// this instance is only the receiver.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference as a QuickDepositConfig peer through the
				// internal (IntPtr, JniHandleOwnership) constructor, taking over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.QuickDepositConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Every argument wrapper stays alive until the copy call has returned.
				global::System.GC.KeepAlive (product);
				global::System.GC.KeepAlive (depositFlowType);
				global::System.GC.KeepAlive (colorMode);
				global::System.GC.KeepAlive (@operator);
				global::System.GC.KeepAlive (fundsNeeded);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object CreateFromParcel (global::Android.OS.Parcel? parcel)
		{
			// Static counterpart of CREATOR.CreateFromParcel: it calls a static createFromParcel
			// on the outer Java class and not on a creator instance.
			const string __id = "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// StaticMethods calls need no receiver, so only the argument pointer is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Returned as plain Java.Lang.Object; callers must cast it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the parcel wrapper until the static call returns.
				global::System.GC.KeepAlive (parcel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// describeContents takes no arguments and returns a JNI int of Parcelable content
			// flags.
			const string __id = "describeContents.()I";
			// The abstract invoke dispatches on the Java object's actual class, so the Java
			// implementation decides the returned bitmask.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("newArray", "(I)[Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object[] NewArray (int size)
		{
			// Static newArray on the outer Java class, with the same signature as
			// CREATOR.NewArray.
			const string __id = "newArray.(I)[Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// Static call with the size as its only argument.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Converts the Java array to a managed array and releases the local reference, as
			// CREATOR.NewArray does.
			return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='QuickDepositConfig']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Writes this object's state into the parcel; CREATOR.CreateFromParcel or the (Parcel)
			// constructor reads it back.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// The flags enum is cast to its int value because the Java signature takes a plain
				// int (I).
				__args [1] = new JniArgumentValue ((int) flags);
				// Dispatched through the abstract void path, so the Java implementation of
				// writeToParcel runs; nothing is returned.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel wrapper alive until Java has finished writing into it.
				global::System.GC.KeepAlive (parcel);
			}
		}

	}
}
