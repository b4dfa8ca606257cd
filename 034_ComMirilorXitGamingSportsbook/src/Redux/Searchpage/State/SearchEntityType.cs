/*
 * Wraps a Java enum so .NET code can use its constants Events, Futures, Leagues and Props, read a
 * constant's display name, look a constant up by name, and list the constants. No values are kept
 * on the managed side: each member crosses into the JVM through the static _members table, so
 * every read of a constant is a JNI static-field lookup. Managed code never creates instances,
 * because the only constructor is internal and wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State {

	[global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchEntityType", DoNotGenerateAcw=true)]
	public sealed class SearchEntityType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchEntityType']/field[@name='Events']"
		[Register ("Events")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType Events {
			get {
				// Fetches the Java constant by field name and type signature on each access. A
				// misspelled name or signature fails only at run time.
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("Events.Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchEntityType;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchEntityType']/field[@name='Futures']"
		[Register ("Futures")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType Futures {
			get {
				// Futures, Leagues and Props use the same pattern as Events. Only the field name
				// in the lookup string differs, and it must match the Java constant's name.
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("Futures.Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchEntityType;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchEntityType']/field[@name='Leagues']"
		[Register ("Leagues")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType Leagues {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("Leagues.Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchEntityType;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchEntityType']/field[@name='Props']"
		[Register ("Props")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType Props {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("Props.Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchEntityType;");
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives internal callers the JNI class handle of the enum type; new hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class code reaches the enum's Java fields and methods through this shared table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, this reports the enum's JNI class handle and its managed
		/// type to the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it must present a Java enum reference as a managed object;
		/// transfer states who owns the incoming handle.
		/// </summary>
		internal SearchEntityType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchEntityType']/method[@name='getDisplayName' and count(parameter)=0]"
		public unsafe string? DisplayName {
			[Register ("getDisplayName", "()Ljava/lang/String;", "")]
			get {
				// Calls getDisplayName non-virtually on this exact Java class, and GetString turns
				// the returned java.lang.String into a managed string and takes over its local
				// reference. The property is typed nullable.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDisplayName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchEntityType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchEntityType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType? ValueOf (string? value)
		{
			// Converts the managed name into a Java string, held as a local reference that the
			// finally block releases.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One stack slot carries the single String argument. It lives only for this call,
				// so it needs no heap allocation and no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Enum.valueOf is case-sensitive and needs the exact constant name: "Props"
				// matches, but "props" has no matching constant, so the Java side throws
				// IllegalArgumentException and the caller sees an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchEntityType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the temporary Java string is always released
				// and local references do not build up over repeated lookups.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchEntityType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchEntityType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType[] Values ()
		{
			// Asks Java for the enum's values array, in Java declaration order, and copies it into
			// a managed array of wrappers. Java's values() returns a fresh array, so changing the
			// result affects only this copy.
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchEntityType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.State.SearchEntityType));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage.state']/class[@name='SearchEntityType']"
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/state/SearchEntityType", typeof (SearchEntityType));
	}
}
