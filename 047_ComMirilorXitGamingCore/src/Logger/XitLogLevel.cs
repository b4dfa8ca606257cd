/*
 * Exposes the Java enum XitLogLevel to managed code. Nine static properties each read one enum
 * constant from its Java static field, ValueOf looks a constant up by name, and Values returns the
 * constants as a managed array. No constant is stored on the managed side, so each property access
 * and method call goes through JNI via the shared _members table. The nested WhenMappings type
 * binds a second Java class and offers only its class handle and peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Mirilor.Xit.Gaming.Core.Logger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.logger']/class[@name='XitLogLevel']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/logger/XitLogLevel", DoNotGenerateAcw=true)]
	public sealed partial class XitLogLevel : global::Java.Lang.Enum {
		/// <summary>
		/// Each getter fetches the static field on every access and wraps the returned local
		/// reference; nothing is cached here, so hold the result in a local when it is used
		/// repeatedly.
		/// </summary>
		[Register ("ALERT")]
		public static global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel Alert {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel> (_members.StaticFields.GetObjectValue ("ALERT.Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DEBUG")]
		public static global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel Debug {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel> (_members.StaticFields.GetObjectValue ("DEBUG.Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field key pairs the constant name with the enum's JNI type descriptor, so a misspelt
		/// name fails only when the field is looked up at run time, not at compile time.
		/// </summary>
		[Register ("EMERGENCY")]
		public static global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel Emergency {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel> (_members.StaticFields.GetObjectValue ("EMERGENCY.Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERROR")]
		public static global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel Error {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel> (_members.StaticFields.GetObjectValue ("ERROR.Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INFO")]
		public static global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel Info {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel> (_members.StaticFields.GetObjectValue ("INFO.Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NOTICE")]
		public static global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel Notice {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel> (_members.StaticFields.GetObjectValue ("NOTICE.Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SEVERE")]
		public static global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel Severe {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel> (_members.StaticFields.GetObjectValue ("SEVERE.Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VERBOSE")]
		public static global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel Verbose {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel> (_members.StaticFields.GetObjectValue ("VERBOSE.Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WARNING")]
		public static global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel Warning {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel> (_members.StaticFields.GetObjectValue ("WARNING.Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle taken from _members, for use by other code in the assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the Java.Lang.Object base, as the
		/// other wrappers do.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, as the GetObject calls in this class need; transfer
		/// says whether the wrapper takes over that reference.
		/// </summary>
		internal XitLogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.logger']/class[@name='XitLogLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel ValueOf (string? value)
		{
			// Converts the name to a Java string local reference; the finally block deletes it
			// whether or not valueOf throws.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java enum valueOf matches names exactly and case-sensitively. "WARNING" yields
				// the same constant as Warning, while "warning" or an unknown name raises
				// IllegalArgumentException, which surfaces here as a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.logger']/class[@name='XitLogLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel[] Values ()
		{
			// values() returns a fresh Java array, and GetArray copies it into a new managed
			// XitLogLevel array. The entries follow the Java declaration order, which need not
			// match the alphabetical order of the properties above.
			return (global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/xit/gaming/core/logger/XitLogLevel;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Core.Logger.XitLogLevel));
		}

		/// <summary>
		/// Although it is declared after the properties, this static field is initialized before
		/// any of them first reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/logger/XitLogLevel", typeof (XitLogLevel));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.logger']/class[@name='XitLogLevel.WhenMappings']"
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/core/logger/XitLogLevel$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// WhenMappings has no callable members of its own; it exposes only its Java class
			/// handle and the same peer plumbing as the outer type.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only to wrap an existing Java reference, since no public constructor exists.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The JNI name uses $ because the Java class is nested inside XitLogLevel.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/logger/XitLogLevel$WhenMappings", typeof (XitLogLevel.WhenMappings));
		}

	}
}
