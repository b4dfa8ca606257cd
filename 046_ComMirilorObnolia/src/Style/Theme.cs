/*
 * Binds the Java class com/mirilor/obnolia/style/Theme, an object built from an AppName and a
 * dark-mode flag. The public constructor creates the Java object over JNI and attaches it to this
 * managed peer; afterwards PrimaryColor reads and writes a long through Java getter and setter
 * methods, and Get_appName and Get_isDarkMode fetch values from Java. Every instance call is
 * nonvirtual, going straight to Theme's own Java methods, and all resolve through the shared
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Obnolia;

namespace Com.Mirilor.Obnolia.Style {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='Theme']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/style/Theme", DoNotGenerateAcw=true)]
	public sealed partial class Theme : global::Java.Lang.Object {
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

		internal Theme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='Theme']/constructor[@name='Theme' and count(parameter)=2 and parameter[1][@type='com.mirilor.obnolia.channelswitcher.AppName'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcom/mirilor/obnolia/channelswitcher/AppName;Z)V", "")]
		public unsafe Theme (global::Com.Mirilor.Obnolia.Channelswitcher.AppName appName, bool isDarkMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creates a Java object only when no handle is attached yet; if one already is, the
			// constructor returns so a second Java instance is never made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null appName is sent as a null Java reference; only the raw handle of a
				// non-null one goes into the argument array.
				__args [0] = new JniArgumentValue ((appName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appName).Handle);
				__args [1] = new JniArgumentValue (isDarkMode);
				// Allocates the Java object using the constructor signature; GetType() is always
				// Theme here because the class is sealed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/obnolia/channelswitcher/AppName;Z)V", ((object) this).GetType (), __args);
				// The peer takes over the local reference before FinishCreateInstance runs the
				// Java constructor with the same two arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/obnolia/channelswitcher/AppName;Z)V", this, __args);
			} finally {
				// Keeps the appName wrapper alive until the JNI calls finish, since only its raw
				// handle was passed and collecting the wrapper earlier could release that handle
				// mid-call.
				global::System.GC.KeepAlive (appName);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='Theme']/field[@name='primaryColor']"
            public unsafe long PrimaryColor {
			[Register ("getPrimaryColor-0d7_KjU", "()J", "")] get {
				const string __id = "getPrimaryColor-0d7_KjU.()J";
				// The part after the dash belongs to the Java method name and must be kept
				// exactly, or the lookup fails when the property is read.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}

			[Register ("setPrimaryColor-8_81llA", "(J)V", "")]
			set {
				const string __id = "setPrimaryColor-8_81llA.(J)V";
				// One long argument, matching (J)V: takes a long and returns nothing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='Theme']/method[@name='get_appName' and count(parameter)=0]"
		[Register ("get_appName", "()Lcom/mirilor/obnolia/channelswitcher/AppName;", "")]
		public unsafe global::Com.Mirilor.Obnolia.Channelswitcher.AppName Get_appName ()
		{
			const string __id = "get_appName.()Lcom/mirilor/obnolia/channelswitcher/AppName;";
			// Wraps the returned Java object, reusing an existing peer or creating one, and takes
			// over the local reference; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.AppName> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.style']/class[@name='Theme']/method[@name='get_isDarkMode' and count(parameter)=0]"
		[Register ("get_isDarkMode", "()Z", "")]
		public unsafe bool Get_isDarkMode ()
		{
			const string __id = "get_isDarkMode.()Z";
			// Read from Java on every call; the peer keeps no copy of the flag.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Shared by the constructor and every instance call; the slash-separated class name must
		/// match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/obnolia/style/Theme", typeof (Theme));
	}
}
