/*
 * Lets managed code create, read and copy instances of a Java class through JNI. Each member puts
 * its arguments into a stack buffer, calls the Java method through the shared static _members
 * table, and converts the returned reference into a managed value. The constructor and Copy take
 * the same seven inputs: strings and the list become JNI local references that a finally block
 * deletes, even when the call throws. Getters and the ComponentN methods each make one
 * argument-free nonvirtual call. The nested Companion wraps a second Java class whose FromApi
 * returns an instance built from five inputs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model.Flatten {
	/// <summary>
	/// Links this managed type to the named Java class. DoNotGenerateAcw means no Java callable
	/// wrapper is produced for it, so the named Java class is used directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/flatten/LeagueSubcategoryFlat", DoNotGenerateAcw=true)]
	public sealed class LeagueSubcategoryFlat : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref so that code reached through this type gets this class's JNI
		/// handle, looked up via _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// Returning this type's own member table makes inherited Java.Lang.Object calls resolve
		/// method IDs against this Java class instead of java.lang.Object.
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
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal LeagueSubcategoryFlat (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/util/List;)V", "")]
		public unsafe LeagueSubcategoryFlat (string? displayGroupId, int subcategoryId, string? leagueId, string? leagueName, string? subcategoryName, int componentId, global::System.Collections.Generic.IList<string>? eventOffers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this wrapper, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The four strings and the list each become a JNI local reference, and each one must
			// be deleted in the finally block below.
			global::System.IntPtr native_displayGroupId = global::Android.Runtime.JNIEnv.NewString (displayGroupId);
			global::System.IntPtr native_leagueId = global::Android.Runtime.JNIEnv.NewString (leagueId);
			global::System.IntPtr native_leagueName = global::Android.Runtime.JNIEnv.NewString (leagueName);
			global::System.IntPtr native_subcategoryName = global::Android.Runtime.JNIEnv.NewString (subcategoryName);
			// Turns the managed list into a java.util.List local reference, so the Java side
			// receives a Java list and not the managed object.
			global::System.IntPtr native_eventOffers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (eventOffers);
			try {
				// Seven slots in the order of the JNI signature: String, int, String, String,
				// String, int, List. Slots 1 and 5 hold the two ints by value, and the rest hold
				// handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_displayGroupId);
				__args [1] = new JniArgumentValue (subcategoryId);
				__args [2] = new JniArgumentValue (native_leagueId);
				__args [3] = new JniArgumentValue (native_leagueName);
				__args [4] = new JniArgumentValue (native_subcategoryName);
				__args [5] = new JniArgumentValue (componentId);
				__args [6] = new JniArgumentValue (native_eventOffers);
				// Creation takes three steps. StartCreateInstance allocates the Java object,
				// SetHandle binds it to this wrapper and takes over its local reference, and
				// FinishCreateInstance runs the Java constructor with the same arguments. The
				// handle is set before the constructor runs, so the object is already tied to this
				// wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/util/List;)V", this, __args);
			} finally {
				// Releases the five local references made above whether or not the call threw. The
				// two ints need no cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_displayGroupId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subcategoryName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventOffers);
				// Keeps the managed list reachable until the Java call has returned, because only
				// a handle derived from it was passed.
				global::System.GC.KeepAlive (eventOffers);
			}
		}

		/// <summary>
		/// Shared by every member of this class. It is keyed by the JNI class name and resolves the
		/// method IDs named by each __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/flatten/LeagueSubcategoryFlat", typeof (LeagueSubcategoryFlat));
		public unsafe int ComponentId {
			[global::Android.Runtime.Register ("getComponentId", "()I", "")]
			get {
				// The lookup key is the Java method name, a dot and its JNI signature. "()I" means
				// no arguments and an int result.
				const string __id = "getComponentId.()I";
				// The call is nonvirtual, so it always reaches this Java class's own getter. No
				// arguments are passed, hence null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe string? DisplayGroupId {
			[global::Android.Runtime.Register ("getDisplayGroupId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDisplayGroupId.()Ljava/lang/String;";
				// Returns a local reference to a java.lang.String, or a null handle.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString delete the local reference after copying its
				// text into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IList<string>? EventOffers {
			[global::Android.Runtime.Register ("getEventOffers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEventOffers.()Ljava/util/List;";
				// Same nonvirtual pattern, returning a java.util.List reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is a JavaList wrapping the Java list, so reads through it go back
				// across JNI and do not use a managed copy.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? LeagueId {
			[global::Android.Runtime.Register ("getLeagueId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLeagueId.()Ljava/lang/String;";
				// Same shape as DisplayGroupId; only the Java method differs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? LeagueName {
			[global::Android.Runtime.Register ("getLeagueName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLeagueName.()Ljava/lang/String;";
				// Same string-returning pattern as the other string getters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int SubcategoryId {
			[global::Android.Runtime.Register ("getSubcategoryId", "()I", "")]
			get {
				const string __id = "getSubcategoryId.()I";
				// Second int getter; like ComponentId, it needs no conversion because JNI returns
				// the int directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe string? SubcategoryName {
			[global::Android.Runtime.Register ("getSubcategoryName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSubcategoryName.()Ljava/lang/String;";
				// Last of the string getters, converted and released in the same way.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='LeagueSubcategoryFlat']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe global::System.String? Component1 ()
		{
			// By its signature this returns a String, the same type as the first constructor
			// parameter.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The local reference is converted and released in one step, as in the getters.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='LeagueSubcategoryFlat']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			// Returns an int, matching the type of the second constructor parameter.
			const string __id = "component2.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='LeagueSubcategoryFlat']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe global::System.String? Component3 ()
		{
			// Returns a String, matching the type of the third constructor parameter.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='LeagueSubcategoryFlat']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe global::System.String? Component4 ()
		{
			// Returns a String, matching the type of the fourth constructor parameter.
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='LeagueSubcategoryFlat']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe global::System.String? Component5 ()
		{
			// Returns a String, matching the type of the fifth constructor parameter.
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='LeagueSubcategoryFlat']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()I", "")]
		public unsafe int Component6 ()
		{
			// Returns an int, matching the type of the sixth constructor parameter.
			const string __id = "component6.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='LeagueSubcategoryFlat']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<string>? Component7 ()
		{
			// Returns a List, matching the type of the seventh constructor parameter.
			const string __id = "component7.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wrapped as a JavaList, as in EventOffers.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='LeagueSubcategoryFlat']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='java.util.List<java.lang.String>']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/LeagueSubcategoryFlat;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Flatten.LeagueSubcategoryFlat? Copy (string? displayGroupId, int subcategoryId, string? leagueId, string? leagueName, string? subcategoryName, int componentId, global::System.Collections.Generic.IList<string>? eventOffers)
		{
			// Converts and releases its inputs exactly as the constructor does, but calls an
			// instance method on this object. The result is a separate Java object, so this
			// instance is not changed.
			var native_displayGroupId = global::Android.Runtime.JNIEnv.NewString (displayGroupId);
			var native_leagueId = global::Android.Runtime.JNIEnv.NewString (leagueId);
			var native_leagueName = global::Android.Runtime.JNIEnv.NewString (leagueName);
			var native_subcategoryName = global::Android.Runtime.JNIEnv.NewString (subcategoryName);
			var native_eventOffers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (eventOffers);
			try {
				// Same seven-slot layout as the constructor. Slots 1 and 5 take the ints, so
				// swapping subcategoryId and componentId would go unnoticed at compile time.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_displayGroupId);
				__args [1] = new JniArgumentValue (subcategoryId);
				__args [2] = new JniArgumentValue (native_leagueId);
				__args [3] = new JniArgumentValue (native_leagueName);
				__args [4] = new JniArgumentValue (native_subcategoryName);
				__args [5] = new JniArgumentValue (componentId);
				__args [6] = new JniArgumentValue (native_eventOffers);
				// The signature's return type names this same Java class, so the call yields a new
				// instance of it.
				const string __id = "copy.(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/util/List;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/LeagueSubcategoryFlat;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject returns a managed wrapper for the returned reference and takes
				// ownership of it. A null handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Flatten.LeagueSubcategoryFlat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The return value is computed before this block runs, so the references are freed
				// only after the result has been wrapped.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_displayGroupId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_leagueName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subcategoryName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventOffers);
				// Keeps the managed list alive until the Java copy call has finished.
				global::System.GC.KeepAlive (eventOffers);
			}
		}

		/// <summary>
		/// Wraps the nested Java class named with a $ suffix. It has its own peer table and is not
		/// derived from the outer class.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/flatten/LeagueSubcategoryFlat$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Resolves through the Companion's own _members and not the outer class's table.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			/// <summary>
			/// Wraps an existing Java Companion object; transfer decides who owns the reference.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The single Java constructor takes a marker argument, which this wrapper also accepts
			/// as null.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an already bound handle means no new Java object is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is sent as a zero handle, which JNI treats as Java null.
					// Otherwise the marker's existing handle is passed without a new reference.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Same start, bind, finish sequence as the outer constructor, with the
					// one-slot signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper reachable so its handle stays valid for the whole
					// call. It has no local reference to delete.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Separate peer table for the Companion class, keyed by its $-suffixed JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/flatten/LeagueSubcategoryFlat$Companion", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Flatten.LeagueSubcategoryFlat.Companion));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model.flatten']/class[@name='LeagueSubcategoryFlat.Companion']/method[@name='fromApi' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.FeaturedEventGroupSubcategory'] and parameter[5][@type='com.mirilor.xit.gaming.sportsbook.model.flatten.LeagueSubcategoryFlat']]"
			[global::Android.Runtime.Register ("fromApi", "(Ljava/lang/String;ILjava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedEventGroupSubcategory;Lcom/mirilor/xit/gaming/sportsbook/model/flatten/LeagueSubcategoryFlat;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/LeagueSubcategoryFlat;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Flatten.LeagueSubcategoryFlat? FromApi (string? displayGroupId, int subcategoryId, string? subcategoryName, global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.FeaturedEventGroupSubcategory? featuredEventGroupSubcategory, global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Flatten.LeagueSubcategoryFlat? leagueSubcategoryFlat)
			{
				// Only the two strings need new local references. The two object arguments reuse
				// the handles their wrappers already hold, so they are not deleted afterwards.
				var native_displayGroupId = global::Android.Runtime.JNIEnv.NewString (displayGroupId);
				var native_subcategoryName = global::Android.Runtime.JNIEnv.NewString (subcategoryName);
				try {
					// Five slots in signature order: String, int, String, the subcategory object,
					// then an existing flat instance.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_displayGroupId);
					__args [1] = new JniArgumentValue (subcategoryId);
					__args [2] = new JniArgumentValue (native_subcategoryName);
					// A null argument is sent as a zero handle, which reaches Java as null.
					// Whether Java accepts null here depends on the Java method.
					__args [3] = new JniArgumentValue ((featuredEventGroupSubcategory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) featuredEventGroupSubcategory).Handle);
					__args [4] = new JniArgumentValue ((leagueSubcategoryFlat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leagueSubcategoryFlat).Handle);
					const string __id = "fromApi.(Ljava/lang/String;ILjava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/FeaturedEventGroupSubcategory;Lcom/mirilor/xit/gaming/sportsbook/model/flatten/LeagueSubcategoryFlat;)Lcom/mirilor/xit/gaming/sportsbook/model/flatten/LeagueSubcategoryFlat;";
					// This is an instance call on the Companion object itself, so a Companion must
					// exist before FromApi can be used.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the returned reference as the outer class and takes ownership of it. A
					// null handle yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.Flatten.LeagueSubcategoryFlat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes only the local references this method created; the borrowed object
					// handles are left alone.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_displayGroupId);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subcategoryName);
					// The two object arguments are kept alive until the call has finished, since
					// only their raw handles were passed to Java.
					global::System.GC.KeepAlive (featuredEventGroupSubcategory);
					global::System.GC.KeepAlive (leagueSubcategoryFlat);
				}
			}
			
		}
	}
}
