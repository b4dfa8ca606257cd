/*
 * Binds a sealed Java class that holds a geo code, plus its companion class. A Marketplace can
 * wrap an existing Java object, or be built from a MarketplaceGeoCode by creating the Java object
 * in two phases: allocate, attach the handle, then run the constructor. GeoCode reads the value
 * back through a direct JNI call. Both classes resolve their members through their own static
 * tables, each keyed by its JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='Marketplace']"
	[Register ("com/mirilor/accountplatform/apiclient/configuration/Marketplace", DoNotGenerateAcw=true)]
	public sealed partial class Marketplace : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Shared by every Marketplace member; it binds this type to the Java class of the same
		/// path.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/Marketplace", typeof (Marketplace));
		internal static new IntPtr class_ref {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='Marketplace']"
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='Marketplace']/field[@name='serialVersionUID']"
		[Register ("serialVersionUID")]
		public const long SerialVersionUID = (long) 1L;

		/// <summary>
		/// Lets the base Object class route its member calls through this type's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class used by the base class when choosing between nonvirtual and virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Marketplace; this is what GetObject uses when Java returns one.
		/// </summary>
		internal Marketplace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='Marketplace']/constructor[@name='Marketplace' and count(parameter)=1 and parameter[1][@type='com.mirilor.accountplatform.apiclient.configuration.MarketplaceGeoCode']]"
		[Register (".ctor", "(Lcom/mirilor/accountplatform/apiclient/configuration/MarketplaceGeoCode;)V", "")]
		public unsafe Marketplace (global::Com.Mirilor.Accountplatform.Apiclient.Configuration.MarketplaceGeoCode geoCode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so only one Java instance
			// backs this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null geoCode is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (geoCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) geoCode).Handle);
				// Allocates the Java object for this wrapper's runtime type without running its
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/accountplatform/apiclient/configuration/MarketplaceGeoCode;)V", GetType (), __args);
				// Attaches the handle before the Java constructor runs, so callbacks during
				// construction resolve to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor whose signature takes a MarketplaceGeoCode, using the
				// same arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/accountplatform/apiclient/configuration/MarketplaceGeoCode;)V", this, __args);
			} finally {
				// Keeps geoCode and its Java reference alive until both JNI calls have used its
				// handle.
				global::System.GC.KeepAlive (geoCode);
			}
		}

		public unsafe global::Com.Mirilor.Accountplatform.Apiclient.Configuration.MarketplaceGeoCode GeoCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='Marketplace']/method[@name='getGeoCode' and count(parameter)=0]"
			[Register ("getGeoCode", "()Lcom/mirilor/accountplatform/apiclient/configuration/MarketplaceGeoCode;", "")]
			get {
				const string __id = "getGeoCode.()Lcom/mirilor/accountplatform/apiclient/configuration/MarketplaceGeoCode;";
				// Calls the Java getter nonvirtually. The class is sealed, so no subclass override
				// needs to be honored, and the call skips virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned geo code and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Apiclient.Configuration.MarketplaceGeoCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='Marketplace']/class[@name='Companion']"
		[Register ("com/mirilor/accountplatform/apiclient/configuration/Marketplace$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object
		{
			/// <summary>
			/// The companion uses its own table, bound to the $Companion Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/Marketplace$Companion", typeof (Companion));
			internal static new IntPtr class_ref {
				// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='Marketplace']/class[@name='Companion']"
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java companion instance.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='Marketplace']/class[@name='Companion']/constructor[@name='Marketplace.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the Marketplace constructor when a handle is already
				// present.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the marker's handle, or a null reference when the marker is null.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// The handle is bound between allocation and the Java constructor call, in the
					// same two-phase order as above.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Holds the marker until the Java constructor has finished reading it.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}
	}
}
