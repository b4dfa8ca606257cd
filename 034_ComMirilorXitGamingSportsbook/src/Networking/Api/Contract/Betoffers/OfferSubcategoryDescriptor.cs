/*
 * Wraps the Java class OfferSubcategoryDescriptor so .NET code can build, read and copy it through
 * JNI; it pairs a name and an int subcategory id with an OfferSubcategory. Every call goes through
 * the static _members table for that Java class. The constructor and Copy send the name as a new
 * Java string, the id as a plain int and the OfferSubcategory as its existing handle. They then
 * delete the string's local reference in finally and keep the OfferSubcategory alive until the
 * call ends. Getters return the Java results as managed values, and object results are wrapped as
 * OfferSubcategory peers through that type's own binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategoryDescriptor", DoNotGenerateAcw=true)]
	public sealed class OfferSubcategoryDescriptor : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, taken from _members.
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
			// ThresholdClass and ThresholdType report this binding's Java class and managed type
			// to the Java.Lang.Object base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer saying who owns it; Copy reaches it
		/// through GetObject when it wraps the returned descriptor.
		/// </summary>
		internal OfferSubcategoryDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategoryDescriptor']/constructor[@name='OfferSubcategoryDescriptor' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.OfferSubcategory']]"
		[Register (".ctor", "(Ljava/lang/String;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;)V", "")]
		public unsafe OfferSubcategoryDescriptor (string? name, int subcategoryId, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategory? offerSubcategory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction if the base call already bound a Java instance to this object.
			if (Handle != IntPtr.Zero)
				return;

			// Only the name needs a fresh local reference; the int goes by value and the
			// OfferSubcategory by its existing handle.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Must match the Java constructor exactly: String, int, OfferSubcategory,
				// returning void.
				const string __id = "(Ljava/lang/String;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (subcategoryId);
				// A null offerSubcategory becomes a null Java reference; otherwise its handle is
				// borrowed for the duration of the call.
				__args [2] = new JniArgumentValue ((offerSubcategory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offerSubcategory).Handle);
				// SetHandle sits between the start and finish calls so that this wrapper owns the
				// new Java object before FinishCreateInstance runs; the order must stay.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps offerSubcategory from being collected while its borrowed handle is in use.
				GC.KeepAlive (offerSubcategory);
			}
		}

		/// <summary>
		/// Converts the Java String from getName into a .NET string and releases the local
		/// reference.
		/// </summary>
		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategoryDescriptor']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Wraps the returned Java object as an OfferSubcategory, so its getters then call into
		/// that object's own Java instance.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategory OfferSubcategory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategoryDescriptor']/method[@name='getOfferSubcategory' and count(parameter)=0]"
			[Register ("getOfferSubcategory", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;", "")]
			get {
				const string __id = "getOfferSubcategory.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Primitive result, so there is no reference to free.
		/// </summary>
		public unsafe int SubcategoryId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategoryDescriptor']/method[@name='getSubcategoryId' and count(parameter)=0]"
			[Register ("getSubcategoryId", "()I", "")]
			get {
				const string __id = "getSubcategoryId.()I";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategoryDescriptor']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Read the same way as Name, but declared nullable.
			const string __id = "component1.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategoryDescriptor']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategoryDescriptor']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategory? Component3 ()
		{
			// Same return type as the OfferSubcategory property, but declared nullable.
			const string __id = "component3.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferSubcategoryDescriptor']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.OfferSubcategory']]"
		[Register ("copy", "(Ljava/lang/String;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategoryDescriptor;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor? Copy (string? name, int subcategoryId, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategory? offerSubcategory)
		{
			// Calls Java copy on this instance with the three values and wraps the descriptor it
			// returns; argument handling follows the constructor. Example: Copy("Goals", 7, null)
			// sends a new Java string, the int 7 and a null reference.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				const string __id = "copy.(Ljava/lang/String;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategory;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategoryDescriptor;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (subcategoryId);
				__args [2] = new JniArgumentValue ((offerSubcategory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offerSubcategory).Handle);
				// Non-virtual call on this object's Java instance; a null result is wrapped as
				// null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (offerSubcategory);
			}
		}

		/// <summary>
		/// JNI member cache for the Java class; every constructor, getter and Copy resolves its
		/// Java method through it by the __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferSubcategoryDescriptor", typeof (OfferSubcategoryDescriptor));
	}
}
