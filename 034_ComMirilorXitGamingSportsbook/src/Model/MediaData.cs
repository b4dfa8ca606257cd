/*
 * Wraps a Java object that pairs a media provider with a map from media type to id string. The
 * constructor and Copy both turn the managed map into a Java Map local reference and pass the
 * provider's raw handle. In finally, they delete the map reference and keep both managed arguments
 * alive. The getters and the Component1 and Component2 methods return values of the same two
 * types. All four wrap their results as nullable, so a null from Java arrives as null.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/MediaData", DoNotGenerateAcw=true)]
	public sealed partial class MediaData : global::Java.Lang.Object {

		/// <summary>
		/// JNI member table for the Java MediaData class, shared by every call in this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/MediaData", typeof (MediaData));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Name should be non-deterministic.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides ownership of that
		/// reference.
		/// </summary>
		internal MediaData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='MediaData']/constructor[@name='MediaData' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.MediaProvider'] and parameter[2][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.model.MediaType, java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;Ljava/util/Map;)V", "")]
		public unsafe MediaData (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider providerName, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType, string>? mediaIds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already attached, so this constructor creates
			// no second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the id map before entering try, so the finally block always has a handle to
			// delete.
			IntPtr native_mediaIds = JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType?, string?>.ToLocalJniHandle (mediaIds);
			try {
				// Two argument slots follow the Java constructor's order: provider first, then
				// map. The provider parameter is non-nullable in C#, yet null is still mapped to a
				// null Java reference. Whether Java accepts that is up to its constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((providerName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerName).Handle);
				__args [1] = new JniArgumentValue (native_mediaIds);
				// Start creation with the two-argument signature, bind the handle to this wrapper,
				// then finish with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;Ljava/util/Map;)V", this, __args);
			} finally {
				// Frees the map's local reference, then keeps the provider and the managed map
				// reachable until the native work is done.
				JNIEnv.DeleteLocalRef (native_mediaIds);
				global::System.GC.KeepAlive (providerName);
				global::System.GC.KeepAlive (mediaIds);
			}
		}

		/// <summary>
		/// Reads getMediaIds and exposes the returned Java Map as a managed dictionary. A null Java
		/// map yields null.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType, string?>? MediaIds {
			[global::Android.Runtime.Register ("getMediaIds", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getMediaIds.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType?, string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getProviderName and wraps the result. A null Java value comes back as null.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider? ProviderName {
			[global::Android.Runtime.Register ("getProviderName", "()Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;", "")]
			get {
				const string __id = "getProviderName.()Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='MediaData']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider? Component1 ()
		{
			// Returns the provider by position, with the same return type and the same wrapping as
			// ProviderName.
			const string __id = "component1.()Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='MediaData']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType, string?>? Component2 ()
		{
			// Returns the id map by position, with the same wrapping as MediaIds.
			const string __id = "component2.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType?, string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/class[@name='MediaData']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.MediaProvider'] and parameter[2][@type='java.util.Map&lt;com.mirilor.xit.gaming.sportsbook.model.MediaType, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/model/MediaData;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaData Copy (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider providerName, global::System.Collections.Generic.IDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType, string>? mediaIds)
		{
			// Asks Java copy for a MediaData built from the given provider and map. The arguments
			// go through the same conversion and cleanup as the constructor. The ! asserts a
			// non-null result without any run-time check.
			const string __id = "copy.(Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;Ljava/util/Map;)Lcom/mirilor/xit/gaming/sportsbook/model/MediaData;";
			IntPtr native_mediaIds = JavaDictionary<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType?, string?>.ToLocalJniHandle (mediaIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((providerName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerName).Handle);
				__args [1] = new JniArgumentValue (native_mediaIds);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_mediaIds);
				global::System.GC.KeepAlive (providerName);
				global::System.GC.KeepAlive (mediaIds);
			}
		}

	}
}
