/*
 * Binds the Java enum com/mirilor/obnolia/tracking/TrackingEventNames. Each constant is a static
 * property that reads the matching Java static field through _members and wraps the result as a
 * TrackingEventNames peer, so the Java enum stays the source of every value. StringValue asks a
 * constant for its string through a Java call, while ValueOf and Values use the enum's static
 * lookup methods. All of these paths share the single _members table built at the end of the
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Obnolia;

namespace Com.Mirilor.Obnolia.Tracking {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/class[@name='TrackingEventNames']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/tracking/TrackingEventNames", DoNotGenerateAcw=true)]
	public sealed partial class TrackingEventNames : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/class[@name='TrackingEventNames']/field[@name='BALANCE_TAPPED']"
		[Register ("BALANCE_TAPPED")]
		public static TrackingEventNames BalanceTapped {
			get {
				// The field id is the Java field name, a dot, then its type descriptor;
				// GetObjectValue returns a local reference that GetObject takes over, so nothing
				// is left to free here, and each read goes back to Java.
				return global::Java.Lang.Object.GetObject<TrackingEventNames> (_members.StaticFields.GetObjectValue ("BALANCE_TAPPED.Lcom/mirilor/obnolia/tracking/TrackingEventNames;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/class[@name='TrackingEventNames']/field[@name='CHANNEL_SWITCHER_TAPPED']"
		[Register ("CHANNEL_SWITCHER_TAPPED")]
		public static TrackingEventNames ChannelSwitcherTapped {
			get {
				return global::Java.Lang.Object.GetObject<TrackingEventNames> (_members.StaticFields.GetObjectValue ("CHANNEL_SWITCHER_TAPPED.Lcom/mirilor/obnolia/tracking/TrackingEventNames;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/class[@name='TrackingEventNames']/field[@name='DEEPLINK_NAVIGATED']"
		[Register ("DEEPLINK_NAVIGATED")]
		public static TrackingEventNames DeeplinkNavigated {
			get {
				return global::Java.Lang.Object.GetObject<TrackingEventNames> (_members.StaticFields.GetObjectValue ("DEEPLINK_NAVIGATED.Lcom/mirilor/obnolia/tracking/TrackingEventNames;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/class[@name='TrackingEventNames']/field[@name='LOGIN_TAPPED']"
		[Register ("LOGIN_TAPPED")]
		public static TrackingEventNames LoginTapped {
			get {
				return global::Java.Lang.Object.GetObject<TrackingEventNames> (_members.StaticFields.GetObjectValue ("LOGIN_TAPPED.Lcom/mirilor/obnolia/tracking/TrackingEventNames;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/class[@name='TrackingEventNames']/field[@name='NOTIFICATION_TAPPED']"
		[Register ("NOTIFICATION_TAPPED")]
		public static TrackingEventNames NotificationTapped {
			get {
				return global::Java.Lang.Object.GetObject<TrackingEventNames> (_members.StaticFields.GetObjectValue ("NOTIFICATION_TAPPED.Lcom/mirilor/obnolia/tracking/TrackingEventNames;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/class[@name='TrackingEventNames']/field[@name='PROFILE_TAPPED']"
		[Register ("PROFILE_TAPPED")]
		public static TrackingEventNames ProfileTapped {
			get {
				return global::Java.Lang.Object.GetObject<TrackingEventNames> (_members.StaticFields.GetObjectValue ("PROFILE_TAPPED.Lcom/mirilor/obnolia/tracking/TrackingEventNames;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/class[@name='TrackingEventNames']/field[@name='RESPONSIBLE_GAMING_TAPPED']"
		[Register ("RESPONSIBLE_GAMING_TAPPED")]
		public static TrackingEventNames ResponsibleGamingTapped {
			get {
				// Same pattern for every constant; a new one needs its own property and field
				// name, and a name that Java lacks fails only when that property is read.
				return global::Java.Lang.Object.GetObject<TrackingEventNames> (_members.StaticFields.GetObjectValue ("RESPONSIBLE_GAMING_TAPPED.Lcom/mirilor/obnolia/tracking/TrackingEventNames;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the enum's Java class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used when wrapping a Java enum constant that already exists, as GetObject does in the
		/// getters above.
		/// </summary>
		internal TrackingEventNames (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/class[@name='TrackingEventNames']/method[@name='getStringValue' and count(parameter)=0]"
            public unsafe string StringValue {
			[Register ("getStringValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStringValue.()Ljava/lang/String;";
				// The Java String result is converted to a .NET string and its local reference
				// released; a null Java result comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/class[@name='TrackingEventNames']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/obnolia/tracking/TrackingEventNames;", "")]
		public new static unsafe TrackingEventNames ValueOf (string value)
		{
				// Creates a Java copy of value as a local reference; a null value becomes a null
				// reference, which Java's enum valueOf rejects with an exception.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/obnolia/tracking/TrackingEventNames;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Matching is by the Java constant name, such as LOGIN_TAPPED, not by
					// StringValue; an unknown name makes Java throw IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<TrackingEventNames> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
						// Frees the temporary Java string whether the call returned or threw, so
						// repeated lookups do not pile up local references.
						JNIEnv.DeleteLocalRef (native_value);
				}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/class[@name='TrackingEventNames']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/obnolia/tracking/TrackingEventNames;", "")]
		public new static unsafe TrackingEventNames[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/obnolia/tracking/TrackingEventNames;";
			try {
				// Java's values() gives a new array on each call in declaration order; GetArray
				// copies it into a managed array of peers and releases the Java array's local
				// reference.
				return (TrackingEventNames[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (TrackingEventNames));
			} finally {
			}
		}

		/// <summary>
		/// Shared by every constant, StringValue, ValueOf and Values; it must name the Java enum
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/tracking/TrackingEventNames", typeof (TrackingEventNames));
	}
}
