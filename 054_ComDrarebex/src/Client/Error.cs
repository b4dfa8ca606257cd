/*
 * Exposes a Java enum to managed code as the sealed class Error, so a caller can read its
 * constants and call its instance methods such as getCode, isNeedRetry, getMessage and setData.
 * Every property and method passes through the shared _members table. That table resolves each
 * Java field or method from a "name.signature" key and calls it over JNI. Java references that
 * come back are wrapped through GetObject or JNIEnv.GetString with TransferLocalRef, which hands
 * the local reference over to be released. No state is kept on the managed side beyond that table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Drarebex.Client
{
	[Register ("com/drarebex/client/Error", DoNotGenerateAcw = true)]
	public sealed class Error : Java.Lang.Enum
	{
		/// <summary>
		/// A single static table bound to the Java class and this managed type; every member below
		/// looks up its field or method here by a key that joins the Java name and its JNI type
		/// descriptor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/drarebex/client/Error", typeof (Error));

		/// <summary>
		/// Each constant property reads the matching Java static field on every get through
		/// GetStaticValue; nothing is cached here, so the returned object comes from whatever
		/// GetObject hands back for that handle.
		/// </summary>
		[Register ("BLUETOOTH_PERMISSIONS_NOT_GRANTED")]
		public static Error BluetoothPermissionsNotGranted { get => GetStaticValue ("BLUETOOTH_PERMISSIONS_NOT_GRANTED.Lcom/drarebex/client/Error;"); }

		[Register ("CLIENT_LICENSE_UNAUTHORIZED")]
		public static Error ClientLicenseUnauthorized { get => GetStaticValue ("CLIENT_LICENSE_UNAUTHORIZED.Lcom/drarebex/client/Error;"); }

		[Register ("CLIENT_SUSPENDED")]
		public static Error ClientSuspended { get => GetStaticValue ("CLIENT_SUSPENDED.Lcom/drarebex/client/Error;"); }

		[Register ("DEVICE_CALLBACK_NOT_FOUND")]
		public static Error DeviceCallbackNotFound { get => GetStaticValue ("DEVICE_CALLBACK_NOT_FOUND.Lcom/drarebex/client/Error;"); }

		[Register ("DISABLED_BLUETOOTH")]
		public static Error DisabledBluetooth { get => GetStaticValue ("DISABLED_BLUETOOTH.Lcom/drarebex/client/Error;"); }

		[Register ("DISABLED_INDOOR_GEOLOCATION")]
		public static Error DisabledIndoorGeolocation { get => GetStaticValue ("DISABLED_INDOOR_GEOLOCATION.Lcom/drarebex/client/Error;"); }

		[Register ("DISABLED_SOLUTION")]
		public static Error DisabledSolution { get => GetStaticValue ("DISABLED_SOLUTION.Lcom/drarebex/client/Error;"); }

		[Register ("GEOLOCATION_IN_PROGRESS")]
		public static Error GeolocationInProgress { get => GetStaticValue ("GEOLOCATION_IN_PROGRESS.Lcom/drarebex/client/Error;"); }

		[Register ("GOOGLE_PLAY_SERVICE_NOT_FOUND")]
		public static Error GooglePlayServiceNotFound { get => GetStaticValue ("GOOGLE_PLAY_SERVICE_NOT_FOUND.Lcom/drarebex/client/Error;"); }

		[Register ("INVALID_CUSTOM_FIELDS")]
		public static Error InvalidCustomFields { get => GetStaticValue ("INVALID_CUSTOM_FIELDS.Lcom/drarebex/client/Error;"); }

		[Register ("INVALID_HMAC")]
		public static Error InvalidHmac { get => GetStaticValue ("INVALID_HMAC.Lcom/drarebex/client/Error;"); }

		[Register ("INVALID_LICENSE_FORMAT")]
		public static Error InvalidLicenseFormat { get => GetStaticValue ("INVALID_LICENSE_FORMAT.Lcom/drarebex/client/Error;"); }

		[Register ("INVALID_USER_INPUT")]
		public static Error InvalidUserInput { get => GetStaticValue ("INVALID_USER_INPUT.Lcom/drarebex/client/Error;"); }

		[Register ("IS_UPDATING_LOCATION")]
		public static Error IsUpdatingLocation { get => GetStaticValue ("IS_UPDATING_LOCATION.Lcom/drarebex/client/Error;"); }

		[Register ("LICENSE_EXPIRED")]
		public static Error LicenseExpired { get => GetStaticValue ("LICENSE_EXPIRED.Lcom/drarebex/client/Error;"); }

		[Register ("NETWORK_CONNECTION")]
		public static Error NetworkConnection { get => GetStaticValue ("NETWORK_CONNECTION.Lcom/drarebex/client/Error;"); }

		[Register ("NONE")]
		public static Error None { get => GetStaticValue ("NONE.Lcom/drarebex/client/Error;"); }

		[Register ("PERMISSIONS_NOT_GRANTED")]
		public static Error PermissionsNotGranted { get => GetStaticValue ("PERMISSIONS_NOT_GRANTED.Lcom/drarebex/client/Error;"); }

		[Register ("PRECISE_LOCATION_PERMISSION_NOT_GRANTED")]
		public static Error PreciseLocationPermissionNotGranted { get => GetStaticValue ("PRECISE_LOCATION_PERMISSION_NOT_GRANTED.Lcom/drarebex/client/Error;"); }

		[Register ("REQUEST_CANCELED")]
		public static Error RequestCanceled { get => GetStaticValue ("REQUEST_CANCELED.Lcom/drarebex/client/Error;"); }

		[Register ("REQUEST_CANCELLED_BY_APP")]
		public static Error RequestCancelledByApp { get => GetStaticValue ("REQUEST_CANCELLED_BY_APP.Lcom/drarebex/client/Error;"); }

		[Register ("SERVER_COMMUNICATION")]
		public static Error ServerCommunication { get => GetStaticValue ("SERVER_COMMUNICATION.Lcom/drarebex/client/Error;"); }

		[Register ("UNEXPECTED")]
		public static Error Unexpected { get => GetStaticValue ("UNEXPECTED.Lcom/drarebex/client/Error;"); }

		[Register ("UNSUPPORTED_BLUETOOTH")]
		public static Error UnsupportedBluetooth { get => GetStaticValue ("UNSUPPORTED_BLUETOOTH.Lcom/drarebex/client/Error;"); }

		[Register ("XML_OMITTED")]
		public static Error XmlOmitted { get => GetStaticValue ("XML_OMITTED.Lcom/drarebex/client/Error;"); }

		/// <summary>
		/// Reads the static object field named by fieldId, for example
		/// "NONE.Lcom/drarebex/client/Error;". TransferLocalRef passes the local reference to
		/// GetObject, which takes ownership, so this method must not delete it.
		/// </summary>
		static Error GetStaticValue (string fieldId)
		{
			return Java.Lang.Object.GetObject<Error> (_members.StaticFields.GetObjectValue (fieldId).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The raw JNI handle of the Java class, taken from the same table the members use.
		/// </summary>
		internal static IntPtr class_ref { get => _members.JniPeerType.PeerReference.Handle; }

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers { get => _members; }

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, and the runtime uses them to
		/// tie this wrapper to its Java class and managed type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass { get => _members.JniPeerType.PeerReference.Handle; }

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType { get => _members.ManagedPeerType; }

		/// <summary>
		/// Used to wrap an existing Java reference; transfer decides whether the wrapper takes
		/// over, copies or leaves that reference.
		/// </summary>
		internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls getCode nonvirtually with no arguments and returns the int the Java constant
		/// reports.
		/// </summary>
		public unsafe int Code {
			[Register ("getCode", "()I", "")]
			get => _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCode.()I", this, null);
		}

		/// <summary>
		/// Calls isNeedRetry nonvirtually with no arguments and returns its boolean result
		/// unchanged.
		/// </summary>
		public unsafe bool IsNeedRetry {
			[Register ("isNeedRetry", "()Z", "")]
			get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isNeedRetry.()Z", this, null);
		}

		/// <summary>
		/// Copies the Java string into a managed string; TransferLocalRef releases the temporary
		/// local reference once it has been copied.
		/// </summary>
		public unsafe string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get => JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setData", "(Landroid/util/SparseArray;)Lcom/drarebex/client/Error;", "")]
		public unsafe Error SetData (Android.Util.SparseArray dataMap)
		{
			// One argument slot is allocated on the stack because setData takes exactly one
			// SparseArray parameter.
			try {
				JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
				// A null dataMap is passed as IntPtr.Zero, so the Java method receives null
				// instead of the call failing on the managed side.
				arguments [0] = new JniArgumentValue (dataMap == null ? IntPtr.Zero : dataMap.Handle);
				JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setData.(Landroid/util/SparseArray;)Lcom/drarebex/client/Error;", this, arguments);
				// Whatever object setData returns is wrapped as an Error.
				return Java.Lang.Object.GetObject<Error> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps dataMap reachable until the JNI call has finished, so its handle cannot be
				// finalized while Java is still using it.
				GC.KeepAlive (dataMap);
			}
		}

		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/drarebex/client/Error;", "")]
		public static unsafe Error ValueOf (string name)
		{
			// NewString creates a JNI local reference, and the finally block deletes it even when
			// valueOf throws.
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
				arguments [0] = new JniArgumentValue (nativeName);
				// A standard Java enum valueOf looks up a constant by its exact declared name,
				// such as "LICENSE_EXPIRED", and throws for a name that does not match any
				// constant.
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/drarebex/client/Error;", arguments);
				return Java.Lang.Object.GetObject<Error> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lcom/drarebex/client/Error;", "")]
		public static unsafe Error[] Values ()
		{
			// GetArray turns the returned Java array into a managed Error[] of the same length.
			// Java returns the constants in declaration order, with one element per constant.
			return (Error[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/drarebex/client/Error;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Error));
		}
	}
}
