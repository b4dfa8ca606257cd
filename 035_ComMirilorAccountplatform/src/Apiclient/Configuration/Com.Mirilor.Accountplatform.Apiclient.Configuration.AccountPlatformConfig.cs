/*
 * Wraps a serializable Java configuration object built from five values: a string list, two object
 * references, a string-keyed map and a final object reference. Before each JNI call, .NET
 * collections are turned into Java List and Map handles, and Java results are wrapped back as .NET
 * lists, dictionaries or managed peers. The property getters and the five component methods read
 * values by calling Java methods nonvirtually, while Copy asks the Java object for a new instance
 * built from five replacement values. The constructor and Copy both release their temporary local
 * references and keep their managed arguments alive in finally blocks, so cleanup runs even when
 * Java throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/apiclient/configuration/AccountPlatformConfig", DoNotGenerateAcw=true)]
	public sealed class AccountPlatformConfig : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/field[@name='serialVersionUID']"
		[Register ("serialVersionUID")]
		public const long SerialVersionUID = (long) 1L;

		/// <summary>
		/// Shared by every instance: finds the Java class by its JNI name and caches constructor
		/// and method IDs under the name-plus-signature keys used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/AccountPlatformConfig", typeof (AccountPlatformConfig));

		/// <summary>
		/// JNI handle of the Java class itself, not of an instance; new hides the base class member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides point the base class at this Java class and managed type through the
		/// shared member table.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Used when a Java reference already exists; Copy and the getters reach it when they wrap
		/// a returned Java object of this class.
		/// </summary>
		internal AccountPlatformConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/constructor[@name='AccountPlatformConfig' and count(parameter)=5 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.mirilor.accountplatform.apiclient.configuration.SiteExperienceConfig'] and parameter[3][@type='com.mirilor.accountplatform.apiclient.configuration.ProductGeoCode'] and parameter[4][@type='java.util.Map&lt;java.lang.String, com.mirilor.accountplatform.apiclient.configuration.CurrencyCode&gt;'] and parameter[5][@type='com.mirilor.accountplatform.apiclient.configuration.Routes']]"
		[Register (".ctor", "(Ljava/util/List;Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig;Lcom/mirilor/accountplatform/apiclient/configuration/ProductGeoCode;Ljava/util/Map;Lcom/mirilor/accountplatform/apiclient/configuration/Routes;)V", "")]
		public unsafe AccountPlatformConfig (global::System.Collections.Generic.IList<string> hiddenPaths, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.SiteExperienceConfig siteExperienceConfig, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ProductGeoCode productGeoCode, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.CurrencyCode> currencyCodes, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.Routes routes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so creating a second Java
			// object would leave two; construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the .NET list into a local reference to a Java List; the finally block must
			// delete it once the constructor call is over.
			IntPtr native_hiddenPaths = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (hiddenPaths);
			// Converts the dictionary into a local reference to a Java Map whose values are the
			// CurrencyCode peers; deleted in the finally block like the list.
			IntPtr native_currencyCodes = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.CurrencyCode>.ToLocalJniHandle (currencyCodes);
			try {
				// Slots must follow the JNI signature order: List, SiteExperienceConfig,
				// ProductGeoCode, Map, Routes; swapping two would hand Java an object of the wrong
				// class.
				JniArgumentValue* __argss = stackalloc JniArgumentValue [5];
				__argss [0] = new JniArgumentValue (native_hiddenPaths);
				// A null reference is passed to Java as null; this code makes no null check of its
				// own.
				__argss [1] = new JniArgumentValue (siteExperienceConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) siteExperienceConfig).Handle);
				__argss [2] = new JniArgumentValue (productGeoCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) productGeoCode).Handle);
				__argss [3] = new JniArgumentValue (native_currencyCodes);
				__argss [4] = new JniArgumentValue (routes == null ? IntPtr.Zero : ((global::Java.Lang.Object) routes).Handle);
				// StartCreateInstance and FinishCreateInstance together create the Java object and
				// run the five-argument constructor; SetHandle between them binds it to this
				// instance and takes over the local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig;Lcom/mirilor/accountplatform/apiclient/configuration/ProductGeoCode;Ljava/util/Map;Lcom/mirilor/accountplatform/apiclient/configuration/Routes;)V", GetType (), __argss);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig;Lcom/mirilor/accountplatform/apiclient/configuration/ProductGeoCode;Ljava/util/Map;Lcom/mirilor/accountplatform/apiclient/configuration/Routes;)V", this, __argss);
			} finally {
				// The converted list and map were only needed during the constructor call, so
				// their local references are deleted here, also when construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hiddenPaths);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currencyCodes);
				// Keeps every managed argument reachable until the JNI calls are done, so a
				// finalizer cannot release a handle that is still in the argument array.
				global::System.GC.KeepAlive (hiddenPaths);
				global::System.GC.KeepAlive (siteExperienceConfig);
				global::System.GC.KeepAlive (productGeoCode);
				global::System.GC.KeepAlive (currencyCodes);
				global::System.GC.KeepAlive (routes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/method[@name='getCurrencyCodes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.CurrencyCode> CurrencyCodes {
			[Register ("getCurrencyCodes", "()Ljava/util/Map;", "")]
			get {
				// The key reads as the method name, a dot, then the signature: no parameters,
				// returning java.util.Map.
				const string __id = "getCurrencyCodes.()Ljava/util/Map;";

				// Invoked nonvirtually on this object with no arguments; every property read
				// crosses JNI again.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java map as a .NET dictionary and takes over the local
				// reference; the ! only silences the nullable warning and checks nothing.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.CurrencyCode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/method[@name='getHiddenPaths' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string> HiddenPaths {
			[Register ("getHiddenPaths", "()Ljava/util/List;", "")]
			get {
				// Signature "()Ljava/util/List;" means no parameters and a java.util.List result.
				const string __id = "getHiddenPaths.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as a .NET list and takes over the local reference,
				// the same way the map is handled above.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/method[@name='getProductGeoCode' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ProductGeoCode ProductGeoCode {
			[Register ("getProductGeoCode", "()Lcom/mirilor/accountplatform/apiclient/configuration/ProductGeoCode;", "")]
			get {
				const string __id = "getProductGeoCode.()Lcom/mirilor/accountplatform/apiclient/configuration/ProductGeoCode;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject finds or creates the managed peer for the returned Java object and
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ProductGeoCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/method[@name='getRoutes' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.Routes Routes {
			[Register ("getRoutes", "()Lcom/mirilor/accountplatform/apiclient/configuration/Routes;", "")]
			get {
				const string __id = "getRoutes.()Lcom/mirilor/accountplatform/apiclient/configuration/Routes;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same wrapping as the other object getters: the Routes peer for the returned
				// handle, owning its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.Routes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/method[@name='getSiteExperienceConfig' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.SiteExperienceConfig SiteExperienceConfig {
			[Register ("getSiteExperienceConfig", "()Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig;", "")]
			get {
				const string __id = "getSiteExperienceConfig.()Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned SiteExperienceConfig handle as its managed peer, taking over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.SiteExperienceConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string> Component1 ()
		{
			// Component1 to Component5 call the Java methods of those names; their return types
			// match the five constructor parameters in the same order, List first and Routes last.
			const string __id = "component1.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The returned list is wrapped exactly as in HiddenPaths, owning the local reference.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig;", "")]
		public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.SiteExperienceConfig Component2 ()
		{
			const string __id = "component2.()Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig;";

			// Second component: its SiteExperienceConfig return type matches the second
			// constructor parameter.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.SiteExperienceConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/mirilor/accountplatform/apiclient/configuration/ProductGeoCode;", "")]
		public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ProductGeoCode Component3 ()
		{
			const string __id = "component3.()Lcom/mirilor/accountplatform/apiclient/configuration/ProductGeoCode;";

			// Third component: its ProductGeoCode return type matches the third constructor
			// parameter.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ProductGeoCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.CurrencyCode> Component4 ()
		{
			const string __id = "component4.()Ljava/util/Map;";

			// Fourth component: its Map return type matches the fourth constructor parameter; the
			// result is wrapped as in CurrencyCodes.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.CurrencyCode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lcom/mirilor/accountplatform/apiclient/configuration/Routes;", "")]
		public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.Routes Component5 ()
		{
			const string __id = "component5.()Lcom/mirilor/accountplatform/apiclient/configuration/Routes;";

			// Fifth component: its Routes return type matches the last constructor parameter.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.Routes> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='com.mirilor.accountplatform.apiclient.configuration.SiteExperienceConfig'] and parameter[3][@type='com.mirilor.accountplatform.apiclient.configuration.ProductGeoCode'] and parameter[4][@type='java.util.Map&lt;java.lang.String, com.mirilor.accountplatform.apiclient.configuration.CurrencyCode&gt;'] and parameter[5][@type='com.mirilor.accountplatform.apiclient.configuration.Routes']]"
		[Register ("copy", "(Ljava/util/List;Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig;Lcom/mirilor/accountplatform/apiclient/configuration/ProductGeoCode;Ljava/util/Map;Lcom/mirilor/accountplatform/apiclient/configuration/Routes;)Lcom/mirilor/accountplatform/apiclient/configuration/AccountPlatformConfig;", "")]
		public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.AccountPlatformConfig Copy (global::System.Collections.Generic.IList<string> hiddenPaths, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.SiteExperienceConfig siteExperienceConfig, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.ProductGeoCode productGeoCode, global::System.Collections.Generic.IDictionary<string, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.CurrencyCode> currencyCodes, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.Routes routes)
		{
			// Copy calls the Java copy method on this existing object with five replacement values
			// and returns the AccountPlatformConfig that Java hands back.
			const string __id = "copy.(Ljava/util/List;Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig;Lcom/mirilor/accountplatform/apiclient/configuration/ProductGeoCode;Ljava/util/Map;Lcom/mirilor/accountplatform/apiclient/configuration/Routes;)Lcom/mirilor/accountplatform/apiclient/configuration/AccountPlatformConfig;";
			// Same conversions as the constructor; both local references are deleted in the
			// finally block below.
			IntPtr native_hiddenPaths = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (hiddenPaths);
			IntPtr native_currencyCodes = global::Android.Runtime.JavaDictionary<string, global::Com.Mirilor.Accountplatform.Apiclient.Configuration.CurrencyCode>.ToLocalJniHandle (currencyCodes);
			try {
				// Slot order follows the copy signature: List, SiteExperienceConfig,
				// ProductGeoCode, Map, Routes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_hiddenPaths);
				// A null argument is passed to Java as null, with no check on this side.
				__args [1] = new JniArgumentValue (siteExperienceConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) siteExperienceConfig).Handle);
				__args [2] = new JniArgumentValue (productGeoCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) productGeoCode).Handle);
				__args [3] = new JniArgumentValue (native_currencyCodes);
				__args [4] = new JniArgumentValue (routes == null ? IntPtr.Zero : ((global::Java.Lang.Object) routes).Handle);
				// Unlike the constructor, this is an ordinary nonvirtual instance call that
				// carries the five arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped through the internal (IntPtr, JniHandleOwnership)
				// constructor path, taking over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.AccountPlatformConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The return value is wrapped before this finally block runs, so deleting the
				// argument references here cannot affect it; they are released even if Java
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hiddenPaths);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currencyCodes);
				// Keeps the managed arguments reachable until the Java call returns, so their
				// handles stay valid while Java uses them.
				global::System.GC.KeepAlive (hiddenPaths);
				global::System.GC.KeepAlive (siteExperienceConfig);
				global::System.GC.KeepAlive (productGeoCode);
				global::System.GC.KeepAlive (currencyCodes);
				global::System.GC.KeepAlive (routes);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/class[@name='AccountPlatformConfig.Companion']"
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/apiclient/configuration/AccountPlatformConfig$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// A separate member table for the nested class; the "$" in the JNI name is the JVM
			/// form for a nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/AccountPlatformConfig$Companion", typeof (Companion));

			/// <summary>
			/// JNI handle of the nested Java class, hiding the outer class member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			[System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			[System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Used when an existing Java Companion reference is wrapped.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountPlatformConfig']/class[@name='AccountPlatformConfig.Companion']/constructor[@name='AccountPlatformConfig.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java peer is already attached, so no second Java
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __argss = stackalloc JniArgumentValue [1];
					// The marker argument only selects this Java constructor overload; a null
					// marker is passed as a Java null reference.
					__argss [0] = new JniArgumentValue (((object) _constructor_marker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Creates the Java object, binds it to this instance and runs the constructor,
					// taking over the local reference.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __argss);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __argss);
				} finally {
					// Keeps the marker reachable until the JNI calls finish, so its handle stays
					// valid while it sits in the argument array.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}
	}
}
