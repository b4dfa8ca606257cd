/*
 * Wraps a Java value object that holds an AppName, a web host base URL string and a dark-mode
 * flag. C# code can build one empty or from the three values. Each constructor creates the Java
 * object first and then binds this wrapper to it. Every read calls straight into Java without
 * virtual dispatch, so nothing is cached in C#. The component1 to component3 methods return the
 * same three types in constructor order, and Copy asks Java for another object built from three
 * given values.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Channelswitcher {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherData']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/channelswitcher/ChannelSwitcherData", DoNotGenerateAcw=true)]
	public sealed partial class ChannelSwitcherData : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				// JNI class handle for ChannelSwitcherData, looked up once through _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The peer members associated with this instance.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Both threshold members read _members, so they always describe this class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is non-public as it will be used by the runtime.
		internal ChannelSwitcherData (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherData']/constructor[@name='ChannelSwitcherData' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChannelSwitcherData () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument signature "()V" takes no arguments, so null is passed for the
			// argument block. Start, SetHandle and Finish must run in this order.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherData']/constructor[@name='ChannelSwitcherData' and count(parameter)=3 and parameter[1][@type='com.mirilor.obnolia.channelswitcher.AppName'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/obnolia/channelswitcher/AppName;Ljava/lang/String;Z)V", "")]
		public unsafe ChannelSwitcherData (global::Com.Mirilor.Obnolia.Channelswitcher.AppName? appName, string? webHostBaseUrl, bool isDarkMode) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the empty constructor.
			if (Handle != IntPtr.Zero)
				return;

			// The URL becomes a Java string local reference, owned here until the finally block.
			IntPtr native_webHostBaseUrl = global::Android.Runtime.JNIEnv.NewString (webHostBaseUrl);
			try {
				// Three slots, in the order of the JNI signature: the AppName object, the String,
				// then the boolean (Z).
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null appName is sent as a null JNI reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((appName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appName).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_webHostBaseUrl);
				// The bool goes over as a JNI boolean, so no reference has to be freed for it.
				__args [2] = new global::Java.Interop.JniArgumentValue (isDarkMode);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/obnolia/channelswitcher/AppName;Ljava/lang/String;Z)V", this.GetType (), __args);
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Finish must use the same signature string as Start and the Register attribute.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/obnolia/channelswitcher/AppName;Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Frees the URL string even if construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_webHostBaseUrl);
				// Keeps the AppName wrapper reachable until Java has received its handle.
				global::System.GC.KeepAlive (appName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherData']/method[@name='getAppName' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Obnolia.Channelswitcher.AppName? AppName {
			[global::Android.Runtime.Register ("getAppName", "()Lcom/mirilor/obnolia/channelswitcher/AppName;", "")]
			get {
				const string __id = "getAppName.()Lcom/mirilor/obnolia/channelswitcher/AppName;";
				// Calls getAppName without virtual dispatch and returns a local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java result becomes a null AppName; otherwise the wrapper takes over the
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.AppName> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherData']/method[@name='isDarkMode' and count(parameter)=0]"
		public unsafe bool IsDarkMode {
			[global::Android.Runtime.Register ("isDarkMode", "()Z", "")]
			get {
				const string __id = "isDarkMode.()Z";
				// isDarkMode returns a JNI boolean directly, so there is no reference to release.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherData']/method[@name='getWebHostBaseUrl' and count(parameter)=0]"
		public unsafe string? WebHostBaseUrl {
			[global::Android.Runtime.Register ("getWebHostBaseUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getWebHostBaseUrl.()Ljava/lang/String;";
				// Calls getWebHostBaseUrl, which returns a local reference to a Java string.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString turns the Java string into a C# string and releases the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherData']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/obnolia/channelswitcher/AppName;", "")]
		public unsafe global::Com.Mirilor.Obnolia.Channelswitcher.AppName? Component1 ()
		{
			const string __id = "component1.()Lcom/mirilor/obnolia/channelswitcher/AppName;";
			// component1 has getAppName's return type and is first in the constructor's order.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.AppName> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherData']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			// component2 returns a String, like the second constructor argument, and is converted
			// the same way as WebHostBaseUrl.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherData']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			const string __id = "component3.()Z";
			// component3 returns a JNI boolean, like the third constructor argument.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherData']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='com.mirilor.obnolia.channelswitcher.AppName'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/obnolia/channelswitcher/AppName;Ljava/lang/String;Z)Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;", "")]
		public unsafe global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherData? Copy (global::Com.Mirilor.Obnolia.Channelswitcher.AppName? appName, string? webHostBaseUrl, bool isDarkMode)
		{
			// There are no optional parameters, so every call passes all three values. For
			// example, Copy(data.AppName, data.WebHostBaseUrl, true) keeps the first two values
			// and passes true for dark mode.
			IntPtr native_webHostBaseUrl = global::Android.Runtime.JNIEnv.NewString (webHostBaseUrl);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((appName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appName).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_webHostBaseUrl);
				__args [2] = new global::Java.Interop.JniArgumentValue (isDarkMode);
				// The C# side does not change this instance. The result is a wrapper around
				// whatever object Java returns, and a null result gives null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/mirilor/obnolia/channelswitcher/AppName;Ljava/lang/String;Z)Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherData> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The URL string is freed on both success and failure.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_webHostBaseUrl);
				global::System.GC.KeepAlive (appName);
			}
		}

		/// <summary>
		/// Lookup table for this class. Every id string above must match a member of the Java class
		/// named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/obnolia/channelswitcher/ChannelSwitcherData", typeof (ChannelSwitcherData));
	}
}
#pragma warning restore 1591
