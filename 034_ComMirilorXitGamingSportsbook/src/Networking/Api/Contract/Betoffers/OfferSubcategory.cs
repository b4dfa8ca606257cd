/*
 * Wraps the Java class OfferSubcategory for .NET so managed code can create instances, read them
 * and copy them. Every call crosses JNI through the shared static _members table, which is keyed
 * by the Java class name. The public constructor and Copy turn their arguments into JNI values:
 * new Java strings, a Java list built from the nested offer lists, and the raw handle of the boxed
 * component id. They then invoke the Java side and free the temporary local references in a
 * finally block. The getters and component methods take no arguments and turn the returned local
 * reference or int into a managed value that takes over that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory", DoNotGenerateAcw=true)]
	public sealed class OfferSubcategory : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class object that _members resolved; it is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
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
			// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			// managed type this binding covers, and both are read from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer saying whether this wrapper takes
		/// ownership of it; GetObject reaches it when a returned handle, such as the one from Copy,
		/// becomes an OfferSubcategory.
		/// </summary>
		internal OfferSubcategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategory']/constructor[@name='OfferSubcategory' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='java.util.List&lt;java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiOffer&gt;&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/Integer;Ljava/util/List;)V", "")]
		public unsafe OfferSubcategory (string? name, string? subcategoryName, int subcategoryId, global::Java.Lang.Integer? componentId, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>>? offers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call was given IntPtr.Zero, so a non-zero Handle here means a Java instance
			// is already bound to this object, and the rest is skipped rather than constructing a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// Each of these three allocates a JNI local reference, and the finally block deletes
			// them whether the call succeeds or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_subcategoryName = JNIEnv.NewString (subcategoryName);
			// The nested IList<IList<ApiOffer>> is turned into a Java List, and its local handle
			// is passed as the fifth argument.
			IntPtr native_offers = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>>.ToLocalJniHandle (offers);
			try {
				// JNI signature of two Strings, an int, a boxed java.lang.Integer and a List,
				// returning void; it must match the Java constructor exactly or the method lookup
				// fails.
				const string __id = "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/Integer;Ljava/util/List;)V";
				// Five argument slots on the stack, filled in the same order as the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_subcategoryName);
				__args [2] = new JniArgumentValue (subcategoryId);
				// A null componentId is sent as a null Java reference, so Java receives null
				// rather than 0; otherwise its handle is only borrowed, which is why the finally
				// block keeps it alive.
				__args [3] = new JniArgumentValue (componentId == null ? IntPtr.Zero : ((global::Java.Lang.Object) componentId).Handle);
				__args [4] = new JniArgumentValue (native_offers);
				// StartCreateInstance creates the Java object, SetHandle makes this wrapper own
				// the new local reference, and FinishCreateInstance completes construction with
				// the same arguments; the three calls must keep this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_subcategoryName);
				JNIEnv.DeleteLocalRef (native_offers);
				// componentId and offers were passed only as handles, so these calls keep the
				// managed objects from being collected before the JNI call returns.
				GC.KeepAlive (componentId);
				GC.KeepAlive (offers);
			}
		}

		/// <summary>
		/// Calls Java getComponentId without virtual dispatch and wraps the returned boxed Integer,
		/// handing the local reference to the wrapper.
		/// </summary>
		public unsafe global::Java.Lang.Integer ComponentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategory']/method[@name='getComponentId' and count(parameter)=0]"
			[Register ("getComponentId", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getComponentId.()Ljava/lang/Integer;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns a managed view over the Java List of lists that getOffers gives back, taking
		/// over its local reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>> Offers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategory']/method[@name='getOffers' and count(parameter)=0]"
			[Register ("getOffers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getOffers.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Reads the primitive int directly; no reference is created, so nothing needs releasing.
		/// </summary>
		public unsafe int SubcategoryId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategory']/method[@name='getSubcategoryId' and count(parameter)=0]"
			[Register ("getSubcategoryId", "()I", "")]
			get {
				const string __id = "getSubcategoryId.()I";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategory']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			const string __id = "component3.()I";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategory']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component4 ()
		{
			// The result is declared nullable, and a null Java Integer comes back as null.
			const string __id = "component4.()Ljava/lang/Integer;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategory']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>>? Component5 ()
		{
			const string __id = "component5.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategory']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='java.util.List&lt;java.util.List&lt;com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiOffer&gt;&gt;']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/Integer;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategory? Copy (string? name, string? subcategoryName, int subcategoryId, global::Java.Lang.Integer? componentId, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>>? offers)
		{
			// Calls Java copy on this instance with all five values and wraps what it returns.
			// Argument handling mirrors the constructor, including the local references freed in
			// finally and the KeepAlive calls.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_subcategoryName = JNIEnv.NewString (subcategoryName);
			IntPtr native_offers = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiOffer>>.ToLocalJniHandle (offers);
			try {
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/Integer;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_subcategoryName);
				__args [2] = new JniArgumentValue (subcategoryId);
				__args [3] = new JniArgumentValue (componentId == null ? IntPtr.Zero : ((global::Java.Lang.Object) componentId).Handle);
				__args [4] = new JniArgumentValue (native_offers);
				// Non-virtual call on this object's own Java instance; the wrapper takes the
				// returned local reference, and a null result yields null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_subcategoryName);
				JNIEnv.DeleteLocalRef (native_offers);
				GC.KeepAlive (componentId);
				GC.KeepAlive (offers);
			}
		}

		/// <summary>
		/// Per-class JNI member cache keyed by the Java class name; the constructor, every getter
		/// and Copy look up their Java method through it by the __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory", typeof (OfferSubcategory));
	}
}
