/*
 * Wraps a Java class of the same path that holds a name, a category id and a list of subcategory
 * descriptors, and exposes them to .NET through JNI. The static _members table resolves each
 * constructor and method by name and signature. The constructor and Copy convert the two strings
 * and the .NET list into Java local references, make one JNI call and free those references in
 * finally. The getters and componentN methods each make one call and convert the result back,
 * turning a returned java.util.List into an IList.
 */
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {

// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferCategory']"
[global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferCategory", DoNotGenerateAcw = true)]
public sealed partial class OfferCategory : global::Java.Lang.Object {
	/// <summary>
	/// Raw JNI class handle taken from _members, the same value ThresholdClass returns.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base class the static lookup table, so its JNI calls resolve against this Java
	/// class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Unreferenced code generated for --instrument support.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType together name the Java class and the managed type this
	/// binding stands for; both are read from _members.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Unreferenced code generated for --instrument support.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Unreferenced code generated for --instrument support.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Binds a Java object reference that already exists; transfer decides whether the base takes
	/// over that reference.
	/// </summary>
	internal OfferCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferCategory']/constructor[@name='OfferCategory' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List']]"
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "")]
	public unsafe OfferCategory (string? name, string? offerCategoryId, System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor?>? offerSubcategoryDescriptors) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already attached during base construction means the Java peer exists, so no
		// second object is made.
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_name = JNIEnv.NewString (name);
		IntPtr native_offerCategoryId = JNIEnv.NewString (offerCategoryId);
		// ToLocalJniHandle turns the .NET list into a local reference to a Java list, which the
		// finally block deletes like the strings. It is the third argument, matching
		// Ljava/util/List; in the signature.
		IntPtr native_offerSubcategoryDescriptors = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor?>.ToLocalJniHandle (offerSubcategoryDescriptors);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (native_offerCategoryId);
			__args [2] = new JniArgumentValue (native_offerSubcategoryDescriptors);
			// StartCreateInstance gets the new object, SetHandle binds it to this wrapper, and
			// FinishCreateInstance completes construction; the handle is set first because that
			// last step is given this.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_offerCategoryId);
			JNIEnv.DeleteLocalRef (native_offerSubcategoryDescriptors);
			// Keeps the .NET list reachable until the Java constructor has returned, since Java
			// received only its converted handle.
			global::System.GC.KeepAlive (offerSubcategoryDescriptors);
		}
	}

	/// <summary>
	/// Lookup cache keyed by the Java class name and the managed type; each "name.signature" id
	/// below must match the Java member exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferCategory", typeof (OfferCategory));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferCategory']/method[@name='getName' and count(parameter)=0]"
	public unsafe string? Name {
		[Register ("getName", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferCategory']/method[@name='getOfferCategoryId' and count(parameter)=0]"
	public unsafe string? OfferCategoryId {
		[Register ("getOfferCategoryId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getOfferCategoryId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferCategory']/method[@name='getOfferSubcategoryDescriptors' and count(parameter)=0]"
	public unsafe System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor?>? OfferSubcategoryDescriptors {
		[Register ("getOfferSubcategoryDescriptors", "()Ljava/util/List;", "")]
		get {
			const string __id = "getOfferSubcategoryDescriptors.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// FromJniHandle wraps the returned java.util.List as an IList of descriptors and takes
			// over the local reference; a Java null gives null.
			return JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferCategory']/method[@name='component1' and count(parameter)=0]"
	[Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe string? Component1 ()
	{
		// component1 to component3 follow the constructor's parameter types in order: two Strings,
		// then a List.
		const string __id = "component1.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferCategory']/method[@name='component2' and count(parameter)=0]"
	[Register ("component2", "()Ljava/lang/String;", "")]
	public unsafe string? Component2 ()
	{
		const string __id = "component2.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferCategory']/method[@name='component3' and count(parameter)=0]"
	[Register ("component3", "()Ljava/util/List;", "")]
	public unsafe System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor?>? Component3 ()
	{
		const string __id = "component3.()Ljava/util/List;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// The list from component3 is converted the same way as OfferSubcategoryDescriptors.
		return JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='OfferCategory']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List']]"
	[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferCategory;", "")]
	public unsafe Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferCategory? Copy (string? name, string? offerCategoryId, System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor?>? offerSubcategoryDescriptors)
	{
		// Copy calls the Java copy method on this object with the three values as given; a null is
		// passed as a Java null rather than filled in from this object.
		IntPtr native_name = JNIEnv.NewString (name);
		IntPtr native_offerCategoryId = JNIEnv.NewString (offerCategoryId);
		IntPtr native_offerSubcategoryDescriptors = JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferSubcategoryDescriptor?>.ToLocalJniHandle (offerSubcategoryDescriptors);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (native_offerCategoryId);
			__args [2] = new JniArgumentValue (native_offerSubcategoryDescriptors);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferCategory;", this, __args);
			// GetObject wraps the result as an OfferCategory and takes over the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_offerCategoryId);
			// The list reference is freed and the managed list kept alive even when copy throws,
			// as in the constructor.
			JNIEnv.DeleteLocalRef (native_offerSubcategoryDescriptors);
			global::System.GC.KeepAlive (offerSubcategoryDescriptors);
		}
	}

}
}
