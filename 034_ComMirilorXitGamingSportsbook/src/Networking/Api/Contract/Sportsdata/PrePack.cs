/*
 * Wraps a Java sportsdata object as a managed PrePack so .NET code can create, read and copy it
 * through JNI. Every member sends its call through the shared static _members, keyed by a method
 * name plus JNI signature. Constructing and copying marshal nine values in a fixed order into an
 * argument buffer, call Java, then free the temporary local references. Getters call Java each
 * time and turn the returned reference into a managed value. The nested Companion wraps a second
 * Java object whose GetEventId takes a PrePack and returns a string.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Internal;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePack", DoNotGenerateAcw=true)]
	public sealed unsafe partial class PrePack : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java PrePack class, read from the shared peer-member table
		/// rather than cached here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the same static member table that all the calls in this class use, so
		/// lookups resolve against the PrePack Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the base Java.Lang.Object uses when deciding how to dispatch calls for this
		/// peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class in _members; here it is typeof(PrePack).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one; GetObject and the Copy
		/// path rely on this to build peers for returned references.
		/// </summary>
		internal PrePack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature string must list the parameters in the same order and types as the C#
		/// parameters: four Strings, a List, an int, a PrePackDisplayOdds and two booleans.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;ZZ)V", "")]
		public unsafe PrePack (string? id, string? feedId, string? venueRole, string? type, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackSelection>? selections, int americanOdds, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds? displayOdds, bool isSuspended, bool isLive)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, returns early so a second Java
			// instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString gives a local JNI reference that must be freed in the finally block
			// below.
			var native_id = JNIEnv.NewString (id);
			var native_feedId = JNIEnv.NewString (feedId);
			var native_venueRole = JNIEnv.NewString (venueRole);
			var native_type = JNIEnv.NewString (type);
			// Converts the managed selection list into a Java List local reference, also freed in
			// the finally block.
			var native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackSelection>.ToLocalJniHandle (selections);
			// The try ensures the local references are deleted even if the Java constructor
			// throws.
			try {
				// Nine slots, one per Java constructor argument; slot order must match the
				// signature string exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_feedId);
				__args [2] = new JniArgumentValue (native_venueRole);
				__args [3] = new JniArgumentValue (native_type);
				__args [4] = new JniArgumentValue (native_selections);
				__args [5] = new JniArgumentValue (americanOdds);
				// A null displayOdds is passed as IntPtr.Zero, which Java sees as null; otherwise
				// the wrapped object's own handle is passed.
				__args [6] = new JniArgumentValue ((displayOdds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayOdds).Handle);
				__args [7] = new JniArgumentValue (isSuspended);
				__args [8] = new JniArgumentValue (isLive);
				// Creation is two-phase: StartCreateInstance allocates the Java object, then
				// SetHandle binds it to this peer before FinishCreateInstance runs the Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;ZZ)V", GetType (), __args);
				// TransferLocalRef lets this peer take over the returned local reference, so it is
				// not deleted separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments after the handle is bound, so
				// callbacks during construction can find this managed peer.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;ZZ)V", this, __args);
			} finally {
				// Frees the temporary string references; the Java object keeps its own references
				// to any values it stored.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_feedId);
				JNIEnv.DeleteLocalRef (native_venueRole);
				JNIEnv.DeleteLocalRef (native_type);
				// Frees the temporary Java List reference made from selections.
				JNIEnv.DeleteLocalRef (native_selections);
				// Keeps the managed selections and displayOdds objects reachable until after the
				// JNI call, so their Java handles stay valid while Java uses them.
				global::System.GC.KeepAlive (selections);
				global::System.GC.KeepAlive (displayOdds);
			}
		}

		/// <summary>
		/// Static table binding the Java class name to PrePack; every constructor, getter and copy
		/// call in this class looks up its method through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePack", typeof (PrePack));
		/// <summary>
		/// Each property read calls Java again rather than returning a cached value.
		/// </summary>
		public int AmericanOdds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='getAmericanOdds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAmericanOdds", "()I", "")]
			get {
				// Nonvirtual invoke calls exactly PrePack's getAmericanOdds, with no override
				// dispatch; the key "name.signature" must match the Java method or lookup fails.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getAmericanOdds.()I", this, null);
			}
		}

		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds? DisplayOdds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='getDisplayOdds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayOdds", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;", "")]
			get {
				// GetObject wraps the returned Java reference in a PrePackDisplayOdds peer and
				// takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDisplayOdds.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string? FeedId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='getFeedId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFeedId", "()Ljava/lang/String;", "")]
			get {
				// GetString turns the returned Java string into a managed string and releases the
				// local reference because of TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFeedId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public bool IsLive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='isLive' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isLive", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isLive.()Z", this, null);
			}
		}

		public bool IsSuspended {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='isSuspended' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSuspended", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isSuspended.()Z", this, null);
			}
		}

		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackSelection>? Selections {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='getSelections' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelections", "()Ljava/util/List;", "")]
			get {
				// FromJniHandle wraps the returned Java List as an IList of PrePackSelection and
				// takes ownership of its local reference, giving a new wrapper on each read.
				return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackSelection>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelections.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string? Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string? VenueRole {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='getVenueRole' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVenueRole", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVenueRole.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public string? Component1 ()
		{
			// The componentN methods line up by position with the constructor parameters:
			// component1 through component4 return Strings, matching the first four parameters.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public string? Component2 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public string? Component3 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public string? Component4 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/util/List;", "")]
		public global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackSelection>? Component5 ()
		{
			// Returns a List, the type of the fifth constructor parameter, wrapped the same way as
			// Selections.
			return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackSelection>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()I", "")]
		public int Component6 ()
		{
			// Returns an int, matching the sixth constructor parameter's type.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component6.()I", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;", "")]
		public global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds? Component7 ()
		{
			// Returns a PrePackDisplayOdds, matching the seventh constructor parameter's type; a
			// Java null becomes a null managed reference.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component7.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component8", "()Z", "")]
		public bool Component8 ()
		{
			// component8 and component9 both return booleans, matching the last two constructor
			// parameters in that order.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component8.()Z", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='component9' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component9", "()Z", "")]
		public bool Component9 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component9.()Z", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.List'] and parameter[6][@type='int'] and parameter[7][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata.PrePackDisplayOdds'] and parameter[8][@type='boolean'] and parameter[9][@type='boolean']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;ZZ)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePack;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePack Copy (string? id, string? feedId, string? venueRole, string? type, global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackSelection>? selections, int americanOdds, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackDisplayOdds? displayOdds, bool isSuspended, bool isLive)
		{
			// Marshals the nine values exactly as the constructor does, but calls copy on this
			// existing object instead of creating one directly.
			var native_id = JNIEnv.NewString (id);
			var native_feedId = JNIEnv.NewString (feedId);
			var native_venueRole = JNIEnv.NewString (venueRole);
			var native_type = JNIEnv.NewString (type);
			var native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePackSelection>.ToLocalJniHandle (selections);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_feedId);
				__args [2] = new JniArgumentValue (native_venueRole);
				__args [3] = new JniArgumentValue (native_type);
				__args [4] = new JniArgumentValue (native_selections);
				__args [5] = new JniArgumentValue (americanOdds);
				// Same null rule as the constructor: a null displayOdds reaches Java as null.
				__args [6] = new JniArgumentValue ((displayOdds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayOdds).Handle);
				__args [7] = new JniArgumentValue (isSuspended);
				__args [8] = new JniArgumentValue (isLive);
				// The copy call returns a reference to a separate PrePack Java object; this
				// instance is used only as the receiver.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;ILcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePackDisplayOdds;ZZ)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePack;", this, __args);
				// Wraps the returned reference in a new managed PrePack through the internal
				// handle constructor, taking ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup mirrors the constructor: string and list references are freed whether
				// copy returns or throws.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_feedId);
				JNIEnv.DeleteLocalRef (native_venueRole);
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_selections);
				// Keeps selections and displayOdds alive until Java has finished reading their
				// handles.
				global::System.GC.KeepAlive (selections);
				global::System.GC.KeepAlive (displayOdds);
			}
		}


		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePack$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle for the nested Java Companion class, separate from PrePack's own
			/// class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Companion has its own member table, so its calls resolve against the Companion Java
			/// class and not against PrePack.
			/// </summary>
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

			/// <summary>
			/// Wraps an existing Java Companion handle without creating a new object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Takes a DefaultConstructorMarker, a Kotlin internal type, as its only argument; the
			/// signature string must name that exact type.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound to this peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed to Java as null.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Same two-phase creation as PrePack: allocate, bind the handle, then run the
					// Java constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's managed wrapper alive until the JNI call has returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Static member table for the Companion Java class, used by its constructor and
			/// GetEventId.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePack$Companion", typeof (Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata']/class[@name='PrePack.Companion']/method[@name='getEventId' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.sportsdata.PrePack']]"
			[global::Android.Runtime.Register ("getEventId", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePack;)Ljava/lang/String;", "")]
			public unsafe string? GetEventId (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Sportsdata.PrePack? prePack)
			{
				// No local references are made here, so the finally block only keeps prePack
				// reachable.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the PrePack's existing handle, or null to Java when prePack is null.
					__args [0] = new JniArgumentValue ((prePack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prePack).Handle);

					// Nonvirtual call to Companion's getEventId, with the PrePack as its single
					// argument.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEventId.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/sportsdata/PrePack;)Ljava/lang/String;", this, __args);
					// Converts the returned Java string to a managed string and releases the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps prePack alive so its handle stays valid for the whole Java call.
					global::System.GC.KeepAlive (prePack);
				}
			}

		}

	}
}
