/*
 * Wraps a Java object holding an int id, three strings and an int sort order, so managed code can
 * create, read and copy it over JNI. Every member goes through the static _members table, which
 * finds each Java method by a key of the form name.signature and calls it on the wrapped handle.
 * The nested Companion wraps a Java helper that turns an ApiEventCategory or an OfferCategory into
 * a Category, and Java.Lang.Object.GetObject wraps the handle it returns. Strings are passed as
 * JNI local references, created before each call and deleted after it, and returned strings are
 * copied into .NET strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='Category']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Category", DoNotGenerateAcw=true)]
	public sealed class Category : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='Category.Companion']"
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Category$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Ties the companion's JNI class name to this managed type; every method call and
			/// instance creation in Companion looks up its Java member through this one static
			/// table, so the name must match the Java class exactly or the lookups fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Category$Companion", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category.Companion));

			/// <summary>
			/// Returns the JNI class handle held by the shared table; the new modifier hides the
			/// base member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base Java.Lang.Object code this class's own table, so its lookups run
			/// against the companion class and not against a base class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Both threshold members report this class itself, read from the same table as
			/// class_ref.
			/// </summary>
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
			/// Wraps a Java reference that already exists instead of creating one; transfer says
			/// whether this wrapper takes over that reference. GetObject calls a constructor of
			/// this shape when it turns a returned handle into a wrapper.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='Category.Companion']/constructor[@name='Category.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached, the Java object already exists, so the
				// constructor returns rather than create a second, unlinked instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is sent as IntPtr.Zero, which Java receives as null; the Java
					// signature takes one DefaultConstructorMarker, so the stack buffer has
					// exactly one slot.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Creation takes two calls with SetHandle between them: the handle from
					// StartCreateInstance is attached to this wrapper, which takes over the local
					// reference, before FinishCreateInstance completes construction with the same
					// arguments.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper reachable until the JNI calls have returned, so a
					// collection cannot release its handle while Java may still be using it.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='Category.Companion']/method[@name='fromApiEventCategory' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ApiEventCategory']]"
			[global::Android.Runtime.Register ("fromApiEventCategory", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEventCategory;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Category;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category FromApiEventCategory (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ApiEventCategory apiEventCategory)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (apiEventCategory == null ? IntPtr.Zero : apiEventCategory.Handle);
					// Calls the Java method on this companion without virtual dispatch; the key is
					// the method name, a dot, then its JNI signature, here one ApiEventCategory in
					// and one Category out.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromApiEventCategory.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ApiEventCategory;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Category;", this, __args);
					// GetObject wraps the returned handle as a Category and, because of
					// TransferLocalRef, takes over the local reference and releases it, so it does
					// not leak.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The argument must stay alive until Java has finished with its handle, for
					// the same reason as the marker in the constructor.
					global::System.GC.KeepAlive (apiEventCategory);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.markets']/class[@name='Category.Companion']/method[@name='fromOfferCategory' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.OfferCategory']]"
			[global::Android.Runtime.Register ("fromOfferCategory", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferCategory;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Category;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category FromOfferCategory (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.OfferCategory offerCategory)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (offerCategory == null ? IntPtr.Zero : offerCategory.Handle);
					// Same steps as FromApiEventCategory, with an OfferCategory as the argument; a
					// null argument reaches Java as null, and what happens then is up to the Java
					// method.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromOfferCategory.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/OfferCategory;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Category;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (offerCategory);
				}
			}

		}

		/// <summary>
		/// The outer class has its own table, separate from the companion's, because each wrapper
		/// type resolves methods against its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Category", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category));

		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object; GetObject uses this when
		/// FromApiEventCategory, FromOfferCategory or Copy return a handle.
		/// </summary>
		internal Category (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature reads int, String, String, String, int, returning void (V); it must
		/// match the Java constructor exactly, and the five argument slots below follow the same
		/// order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe Category (int id, string? name, string? categoryType, string? subscriptionKey, int sortOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and must not be created a
			// second time.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a Java local reference owned by this method; a null string gives
			// IntPtr.Zero and reaches Java as null.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_categoryType = JNIEnv.NewString (categoryType);
			IntPtr native_subscriptionKey = JNIEnv.NewString (subscriptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// id and sortOrder are passed by value as JNI ints and slots 1 to 3 carry the
				// string references; all three strings share one type, so swapping two of them
				// still compiles but sends the values to the wrong Java parameters.
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_categoryType);
				__args [3] = new JniArgumentValue (native_subscriptionKey);
				__args [4] = new JniArgumentValue (sortOrder);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				// The finally block deletes the local references whether or not construction
				// throws, so they do not pile up; deleting our references does not free a string
				// the Java object still refers to.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_categoryType);
				JNIEnv.DeleteLocalRef (native_subscriptionKey);
			}
		}

		/// <summary>
		/// Each string getter calls its Java getter without virtual dispatch and passes the result
		/// to JNIEnv.GetString, which copies the text into a .NET string and frees the local
		/// reference; a Java null comes back as null.
		/// </summary>
		public unsafe string? CategoryType {
			[global::Android.Runtime.Register ("getCategoryType", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCategoryType.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Int getters return the JNI int directly, so there is no reference to free.
		/// </summary>
		public unsafe int Id {
			[global::Android.Runtime.Register ("getId", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getId.()I", this, null);
			}
		}

		public unsafe string? Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int SortOrder {
			[global::Android.Runtime.Register ("getSortOrder", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSortOrder.()I", this, null);
			}
		}

		public unsafe string? SubscriptionKey {
			[global::Android.Runtime.Register ("getSubscriptionKey", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSubscriptionKey.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each componentN method calls the Java method of the same name; in constructor order
		/// their return types match Id, Name, CategoryType, SubscriptionKey and SortOrder, but
		/// which value each one returns is decided by the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
		}

		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component5", "()I", "")]
		public unsafe int Component5 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component5.()I", this, null);
		}

		/// <summary>
		/// Copy marshals its arguments exactly as the constructor does and asks Java for a Category
		/// built from them; the result comes back as a separate wrapper, and this object's handle
		/// is left unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Category;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category Copy (int id, string? name, string? categoryType, string? subscriptionKey, int sortOrder)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_categoryType = JNIEnv.NewString (categoryType);
			IntPtr native_subscriptionKey = JNIEnv.NewString (subscriptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_categoryType);
				__args [3] = new JniArgumentValue (native_subscriptionKey);
				__args [4] = new JniArgumentValue (sortOrder);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/markets/Category;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Markets.Category> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block runs after GetObject has already wrapped the result, so
				// freeing the argument strings here does not touch the returned object.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_categoryType);
				JNIEnv.DeleteLocalRef (native_subscriptionKey);
			}
		}
	}
}
#pragma warning restore 1591
