/*
 * Exposes a Java enum as managed static properties for the constants Stopwatch and Timer. ValueOf
 * turns a name into a constant, and Values lists all constants; each reaches Java through the
 * static _members table. No constant is stored in a managed field, so every property read fetches
 * the Java static field again and wraps it.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='ClockDirection']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ClockDirection", DoNotGenerateAcw=true)]
	public sealed partial class ClockDirection : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='ClockDirection']/field[@name='Stopwatch']"
		[Register ("Stopwatch")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ClockDirection Stopwatch {
			get {
				// The id joins the Java field name and its type descriptor. Both must match the
				// Java enum, or the read fails.
				const string __id = "Stopwatch.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ClockDirection;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes over the local reference from the static-field read and returns
				// a ClockDirection wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ClockDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='ClockDirection']/field[@name='Timer']"
		[Register ("Timer")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ClockDirection Timer {
			get {
				const string __id = "Timer.Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ClockDirection;";
				// Same read-and-wrap pattern as Stopwatch, with one JNI call on every access.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ClockDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the enum class, visible only inside this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this enum's cached JNI lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Class handle the base class uses when it decides how to dispatch calls on this
			// instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. GetObject and GetArray use it to build the values this
		/// class returns.
		/// </summary>
		internal ClockDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type cache of JNI IDs. Its class path must match the Java enum exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ClockDirection", typeof (ClockDirection));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='ClockDirection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ClockDirection;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ClockDirection ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ClockDirection;";
			// Local Java string for the name. The Java lookup matches names exactly, so "Timer"
			// gives the Timer constant and "timer" throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Static call with no instance. The single argument is the string reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ClockDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The name reference is deleted whether or not the lookup throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.shelbypush']/class[@name='ClockDirection']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ClockDirection;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ClockDirection[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/shelbypush/ClockDirection;";
			// Java's values gives a new array in declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed ClockDirection array from the Java array and takes over
			// the local reference.
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ClockDirection[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Shelbypush.ClockDirection));
		}

	}
}
