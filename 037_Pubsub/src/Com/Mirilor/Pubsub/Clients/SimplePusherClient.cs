/*
 * Wraps the Java class com/mirilor/pubsub/clients/SimplePusherClient so managed code can construct
 * it and call its channel-name methods through JNI. Each member looks up its Java counterpart in
 * the static _members table by the JNI name and signature held in its __id string. Managed strings
 * become Java local references before each call and are deleted in finally blocks afterwards. A
 * returned java.util.Set is wrapped as an ICollection<string>. The nested Companion holds only
 * peer plumbing and no callable members.
 */
namespace Com.Mirilor.Pubsub.Clients;

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Pubsub;

[global::Android.Runtime.Register("com/mirilor/pubsub/clients/SimplePusherClient", DoNotGenerateAcw = true)]
public sealed class SimplePusherClient : global::Java.Lang.Object, global::Com.Mirilor.Pubsub.IPubSubManager {

	/// <summary>
	/// Resolves to the same Java class handle that ThresholdClass reports below.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType give the Java.Lang.Object base this binding's Java class
	/// and managed type.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Used to wrap an existing Java object; transfer decides whether this wrapper takes over the
	/// reference.
	/// </summary>
	internal SimplePusherClient (IntPtr javaReference, JniHandleOwnership transfer)
		: base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Register maps this constant to the Java static field TAG.
	/// </summary>
	[Register ("TAG")]
	public const string Tag = "SimplePusherClient";
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.pubsub.clients']/class[@name='SimplePusherClient']/constructor[@name='SimplePusherClient' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe SimplePusherClient (string? apiKey, string? clusterId)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// JNI signature of a constructor taking two java.lang.String values and returning void.
		const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";

		// A non-zero handle means a Java peer already exists, so no second Java object is created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		IntPtr native_apiKey = JNIEnv.NewString (apiKey);
		IntPtr native_clusterId = JNIEnv.NewString (clusterId);
		try {
			// Argument order must match the signature: apiKey first, then clusterId.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_apiKey);
			__args [1] = new JniArgumentValue (native_clusterId);
			// The Java object is allocated first, this wrapper takes ownership of the returned
			// local reference, and only then does FinishCreateInstance run the Java constructor
			// with the arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Local references are released even if construction throws, so they do not pile up in
			// the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_apiKey);
			JNIEnv.DeleteLocalRef (native_clusterId);
		}
	}

	/// <summary>
	/// Every lookup in this class goes through this cache, so the class path must match the Java
	/// class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/pubsub/clients/SimplePusherClient", typeof (SimplePusherClient));

	public unsafe global::System.Collections.Generic.ICollection<string>? SupportedChannelNames {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.pubsub.clients']/class[@name='SimplePusherClient']/method[@name='getSupportedChannelNames' and count(parameter)=0]"
		[Register ("getSupportedChannelNames", "()Ljava/util/Set;", "")]
		get {
			const string __id = "getSupportedChannelNames.()Ljava/util/Set;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned Set reference to the JavaSet wrapper, which then
			// owns it.
			return (global::System.Collections.Generic.ICollection<string>?) global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.pubsub.clients']/class[@name='SimplePusherClient']/method[@name='addChannelName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("addChannelName", "(Ljava/lang/String;)V", "")]
	public unsafe void AddChannelName (string? channelName)
	{
		const string __id = "addChannelName.(Ljava/lang/String;)V";

		IntPtr native_channelName = JNIEnv.NewString (channelName);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_channelName);
			// The call is dispatched through the object's runtime Java class, so an override in a
			// Java subclass is the one that runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_channelName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.pubsub.clients']/class[@name='SimplePusherClient']/method[@name='removeChannelName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("removeChannelName", "(Ljava/lang/String;)V", "")]
	public unsafe void RemoveChannelName (string? channelName)
	{
		const string __id = "removeChannelName.(Ljava/lang/String;)V";

		IntPtr native_channelName = JNIEnv.NewString (channelName);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_channelName);
			// Follows the same convert, invoke and release pattern as AddChannelName.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_channelName);
		}
	}

	// Metadata.xml XPath class path: /api/package[@name='com.mirilor.pubsub.clients']/class[@name='SimplePusherClient.Companion']
	[Register ("com/mirilor/pubsub/clients/SimplePusherClient$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		internal Companion (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed by the nested Java class name, which uses the $ separator.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/pubsub/clients/SimplePusherClient$Companion", typeof (Companion));
	}
}
