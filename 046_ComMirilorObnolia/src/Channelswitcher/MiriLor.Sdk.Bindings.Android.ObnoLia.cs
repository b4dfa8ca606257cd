/*
 * Lets managed code use a set of Java classes, each through a sealed wrapper type tied to its Java
 * class by a static JniPeerMembers table. The data members call over JNI to the Java method whose
 * name and type descriptor appear in their lookup string, and turn the returned local reference
 * into a managed string, array or wrapper object. ChannelSwitcherState, ProductDeeplink and
 * BalanceData expose getters, positional componentN accessors and a copy method; Currency wraps a
 * Java enum; the rest hold constants, static helpers or a singleton field. Constructors create the
 * Java object in two steps with the handle bound in between, and any Java strings made for
 * arguments are freed in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Obnolia.Channelswitcher {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/channelswitcher/ChannelSwitcherState", DoNotGenerateAcw=true)]
	public sealed unsafe class ChannelSwitcherState : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for this wrapper's Java class, taken from the shared _members table, so
		/// it is the same for every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The handle belongs to _members and is not a fresh local reference, so callers
				// must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

			/// <summary>
			/// One table per wrapper type, keyed by the slash-separated JNI class name. Each call
			/// below looks up its method in it by a "name.descriptor" string, and that string must
			/// match the Java declaration exactly or the lookup fails when the call is made.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/obnolia/channelswitcher/ChannelSwitcherState", typeof (ChannelSwitcherState));
		/// <summary>
		/// Hands this type's member table to the Java.Lang.Object base, so calls made through the
		/// base use ChannelSwitcherState's methods and not those of another class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static table, so every instance shares the same cached method lookups.
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class uses for this binding; it reads the same handle as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Read from _members on each access; nothing is cached on the instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class in _members, given to the base class next to
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// This is the type passed to XAPeerMembers when _members was built, which is
			// ChannelSwitcherState.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether it takes
		/// over javaReference or leaves it to the caller.
		/// </summary>
		internal ChannelSwitcherState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']/constructor[@name='ChannelSwitcherState' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChannelSwitcherState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

		// First step of creation, using the no-argument constructor descriptor "()V" and the
		// runtime type of this object.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes ownership of the new local reference before construction ends, so the
			// later step and any callback see a bound handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must be called with the same descriptor and arguments as StartCreateInstance to
			// finish building the Java object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']/constructor[@name='ChannelSwitcherState' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ZZZLjava/lang/String;)V", "")]
		public unsafe ChannelSwitcherState (bool hasWebViewErrors, bool isWebAppReady, bool isDrawerOpen, string? urlOverride) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor: an already bound handle means the
			// Java side exists.
			if (Handle != IntPtr.Zero)
				return;

			// Java strings are JNI references, so urlOverride is turned into a local reference
			// that must be deleted once the call is done.
			var native_urlOverride = JNIEnv.NewString (urlOverride);
			// The try starts after NewString, so the finally below deletes a reference that was
			// actually made.
			try {
				// Four argument slots on the stack, in the order of the descriptor
				// (ZZZLjava/lang/String;)V: three booleans, then the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (hasWebViewErrors);
				__args [1] = new JniArgumentValue (isWebAppReady);
				__args [2] = new JniArgumentValue (isDrawerOpen);
				// Slot 3 holds the JNI string reference, not the managed string; a null
				// urlOverride is passed in whatever form NewString gives it.
				__args [3] = new JniArgumentValue (native_urlOverride);
			// The descriptor string here must match the one in the Register attribute and in
			// FinishCreateInstance, or the constructor lookup fails.
			var __r = _members.InstanceMethods.StartCreateInstance ("(ZZZLjava/lang/String;)V", GetType (), __args);
				// As in the no-argument constructor, the handle is bound between the two creation
				// steps.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Gets the same argument array, so native_urlOverride has to stay alive until this
				// line has run.
				_members.InstanceMethods.FinishCreateInstance ("(ZZZLjava/lang/String;)V", this, __args);
			} finally {
				// Runs whether construction succeeds or throws, so the temporary Java string never
				// outlives the constructor.
				JNIEnv.DeleteLocalRef (native_urlOverride);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']/method[@name='getHasWebViewErrors' and count(parameter)=0]"
		public bool HasWebViewErrors {
			// Ties the managed getter to the Java method getHasWebViewErrors with descriptor ()Z,
			// which returns a boolean.
			[global::Android.Runtime.Register ("getHasWebViewErrors", "()Z", "")]
			get {
				// A nonvirtual call runs the method of the bound Java class itself, with no
				// override dispatch; null means no arguments.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getHasWebViewErrors.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']/method[@name='isDrawerOpen' and count(parameter)=0]"
		public bool IsDrawerOpen {
			// The Java name has no "get" prefix, so the lookup string uses isDrawerOpen as it
			// stands.
			[global::Android.Runtime.Register ("isDrawerOpen", "()Z", "")]
			get {
				// Reads the value from Java on each access, so two reads may differ if the Java
				// object changes in between.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isDrawerOpen.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']/method[@name='isWebAppReady' and count(parameter)=0]"
		public bool IsWebAppReady {
			// Bound to the Java method isWebAppReady, descriptor ()Z.
			[global::Android.Runtime.Register ("isWebAppReady", "()Z", "")]
			get {
				// Same nonvirtual boolean call pattern as HasWebViewErrors, with no managed
				// caching.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isWebAppReady.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']/method[@name='getUrlOverride' and count(parameter)=0]"
		public string? UrlOverride {
			// Return type is nullable here, matching the nullable urlOverride taken by the
			// constructors and Copy.
			[global::Android.Runtime.Register ("getUrlOverride", "()Ljava/lang/String;", "")]
			get {
				// GetString takes over the returned local reference (TransferLocalRef), converts
				// it to a managed string and frees the reference, so the caller never handles a
				// JNI reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUrlOverride.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			// Positional accessor whose descriptor ()Z returns a boolean; component1 to component3
			// are booleans and component4 a string, the same types by position as the
			// four-argument constructor.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component1.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Z", "")]
		public unsafe bool Component2 ()
		{
			// Second positional accessor, also a nonvirtual boolean call.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component2.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			// Third positional accessor; the last boolean before the string position.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component3.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			// Fourth positional accessor, converted like UrlOverride with the local reference
			// taken over by GetString.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ChannelSwitcherState']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(ZZZLjava/lang/String;)Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherState;", "")]
		public unsafe global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherState? Copy (bool hasWebViewErrors, bool isWebAppReady, bool isDrawerOpen, string? urlOverride)
		{
			// Builds the string reference before the try, as in the four-argument constructor, so
			// the finally block only deletes a reference that exists.
			var native_urlOverride = JNIEnv.NewString (urlOverride);
			// Copy makes no handle check: it calls an instance method on this object's Java side
			// and returns another object.
			try {
				// Same argument layout as the constructor: three booleans then the string
				// reference, matching (ZZZLjava/lang/String;).
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (hasWebViewErrors);
				__args [1] = new JniArgumentValue (isWebAppReady);
				__args [2] = new JniArgumentValue (isDrawerOpen);
				// The Java string goes in the last slot to match the descriptor's final parameter.
				__args [3] = new JniArgumentValue (native_urlOverride);
				// Calls copy on the Java object; the result is a local reference to a
				// ChannelSwitcherState on the Java side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ZZZLjava/lang/String;)Lcom/mirilor/obnolia/channelswitcher/ChannelSwitcherState;", this, __args);
				// GetObject takes over the local reference and gives back a managed wrapper for
				// it; the return type allows null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.ChannelSwitcherState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument string is deleted after GetObject has run, since the Java call has
				// already returned by then.
				JNIEnv.DeleteLocalRef (native_urlOverride);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ProductDeeplink']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/channelswitcher/ProductDeeplink", DoNotGenerateAcw=true)]
	public sealed unsafe class ProductDeeplink : global::Java.Lang.Object {
		/// <summary>
		/// Class handle for ProductDeeplink's Java class, shared by all instances through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Borrowed from _members; not a reference the caller owns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

			/// <summary>
			/// Member table keyed by the ProductDeeplink JNI class name; all lookups below go
			/// through it with "name.descriptor" keys.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/obnolia/channelswitcher/ProductDeeplink", typeof (ProductDeeplink));
		/// <summary>
		/// Gives the base class this type's member table, as in ChannelSwitcherState.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the one static table shared by every ProductDeeplink.
			get { return _members; }
		}

		/// <summary>
		/// Java class handle given to the base class; the same value as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Looked up through _members each time.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class, ProductDeeplink here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Read from the table, not from GetType().
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ProductDeeplink; transfer decides who owns javaReference.
		/// </summary>
		internal ProductDeeplink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ProductDeeplink']/constructor[@name='ProductDeeplink' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ProductDeeplink (string name, string linkUri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references here, name first, then linkUri, in
			// descriptor order.
			var native_name = JNIEnv.NewString (name);
			// Made before the try; the finally below deletes both.
			var native_linkUri = JNIEnv.NewString (linkUri);
			// The try covers creation only; both references exist by the time it starts.
			try {
				// Two slots, one per string parameter of (Ljava/lang/String;Ljava/lang/String;)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is name, matching the Java constructor's first parameter.
				__args [0] = new JniArgumentValue (native_name);
				// Slot 1 is linkUri.
				__args [1] = new JniArgumentValue (native_linkUri);
			// First creation step with the two-string descriptor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// Binds the new Java object to this peer before the second step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second step with the same descriptor and arguments; the string references must
				// still be live here.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleted in finally, so both temporaries are freed even when construction throws.
				JNIEnv.DeleteLocalRef (native_name);
				// Deleted second; order of deletion has no effect on the result.
				JNIEnv.DeleteLocalRef (native_linkUri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ProductDeeplink']/method[@name='getLinkUri' and count(parameter)=0]"
		public string LinkUri {
			// Bound to the Java getter getLinkUri returning java.lang.String.
			[global::Android.Runtime.Register ("getLinkUri", "()Ljava/lang/String;", "")]
			get {
				// Non-nullable in the managed signature; GetString takes over and frees the
				// returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLinkUri.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ProductDeeplink']/method[@name='getName' and count(parameter)=0]"
		public string Name {
			// Bound to the Java getter getName.
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				// Fetched over JNI on each read; the string is not cached on the wrapper.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ProductDeeplink']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// First positional accessor; descriptor ()Ljava/lang/String; gives a string, the same
			// type as the constructor's first parameter.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ProductDeeplink']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Second positional accessor, also a string, converted the same way as LinkUri.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.channelswitcher']/class[@name='ProductDeeplink']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/obnolia/channelswitcher/ProductDeeplink;", "")]
		public unsafe global::Com.Mirilor.Obnolia.Channelswitcher.ProductDeeplink Copy (string name, string linkUri)
		{
			// Local references for the two arguments, made in parameter order.
			var native_name = JNIEnv.NewString (name);
			// Made before the try, so the finally deletes only references that exist.
			var native_linkUri = JNIEnv.NewString (linkUri);
			// The Java copy call and the wrapping of its result both run inside this try.
			try {
				// Two string slots, matching copy's (Ljava/lang/String;Ljava/lang/String;)
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0: name.
				__args [0] = new JniArgumentValue (native_name);
				// Slot 1: linkUri.
				__args [1] = new JniArgumentValue (native_linkUri);
				// Returns a local reference to a ProductDeeplink on the Java side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/obnolia/channelswitcher/ProductDeeplink;", this, __args);
				// Wrapped with ownership of the reference taken over; the managed return type is
				// non-nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Channelswitcher.ProductDeeplink> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Argument strings are freed after the result has been wrapped.
				JNIEnv.DeleteLocalRef (native_name);
				// Second argument reference freed last.
				JNIEnv.DeleteLocalRef (native_linkUri);
			}
		}

	}
}

namespace Com.Mirilor.Obnolia.Branding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.branding']/class[@name='BrandPartnerViewKt']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/branding/BrandPartnerViewKt", DoNotGenerateAcw=true)]
	public sealed class BrandPartnerViewKt : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.branding']/class[@name='BrandPartnerViewKt']/field[@name='PREVIEW_HEIGHT']"
		[Register ("PREVIEW_HEIGHT")]
		public const int PreviewHeight = (int) 102;

		/// <summary>
		/// Class handle for BrandPartnerViewKt, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The class has no instance members beyond the base plumbing, so this handle and
				// the PreviewHeight constant are its whole surface.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

			/// <summary>
			/// Member table for BrandPartnerViewKt; PreviewHeight is a C# constant, so reading it
			/// uses no JNI call through this table.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/obnolia/branding/BrandPartnerViewKt", typeof (BrandPartnerViewKt));
		/// <summary>
		/// Gives the base class this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Shared static table.
			get { return _members; }
		}

		/// <summary>
		/// Class handle for the base class; same as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Read from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type stored in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// BrandPartnerViewKt, as given to XAPeerMembers.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only constructor, internal and taking an existing reference, so managed code cannot
		/// create this object itself.
		/// </summary>
		internal BrandPartnerViewKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Com.Mirilor.Obnolia.Balance {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceData']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/balance/BalanceData", DoNotGenerateAcw=true)]
	public sealed unsafe class BalanceData : global::Java.Lang.Object {
		/// <summary>
		/// Class handle for BalanceData, shared through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Borrowed from the member table, not owned by the caller.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

			/// <summary>
			/// Member table for BalanceData; every getter, accessor and copy below looks up its
			/// Java method here.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/obnolia/balance/BalanceData", typeof (BalanceData));
		/// <summary>
		/// Gives the base class this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table.
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type for the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// BalanceData, taken from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java BalanceData under the given ownership.
		/// </summary>
		internal BalanceData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceData']/constructor[@name='BalanceData' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BalanceData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means there is nothing to create.
			if (Handle != IntPtr.Zero)
				return;

		// Creates the object with the no-argument "()V" constructor.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference before the second step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the same "()V" descriptor.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceData']/constructor[@name='BalanceData' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='com.mirilor.obnolia.balance.Currency']]"
		[global::Android.Runtime.Register (".ctor", "(DLcom/mirilor/obnolia/balance/Currency;)V", "")]
		public unsafe BalanceData (double amount, global::Com.Mirilor.Obnolia.Balance.Currency currency) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// No string conversion is needed: the double goes by value and currency already has
			// its own Java handle.
			try {
				// Two slots for the descriptor (DLcom/mirilor/obnolia/balance/Currency;)V, a
				// double then a Currency reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The amount is passed as a JNI double.
				__args [0] = new JniArgumentValue (amount);
				// A null currency goes to Java as a zero handle; otherwise the peer's existing
				// Handle is used, so no new reference is made and none is deleted.
				__args [1] = new JniArgumentValue ((currency == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currency).Handle);
			// First creation step with the double and Currency descriptor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(DLcom/mirilor/obnolia/balance/Currency;)V", GetType (), __args);
				// Binds the new Java object to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction; the currency handle in the arguments must still be valid
				// here.
				_members.InstanceMethods.FinishCreateInstance ("(DLcom/mirilor/obnolia/balance/Currency;)V", this, __args);
			} finally {
				// KeepAlive keeps the currency peer from being collected before this point, so its
				// handle stays valid through both creation steps.
				global::System.GC.KeepAlive (currency);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceData']/method[@name='getAmount' and count(parameter)=0]"
		public double Amount {
			// Bound to the Java getter getAmount with descriptor ()D.
			[global::Android.Runtime.Register ("getAmount", "()D", "")]
			get {
				// Nonvirtual double call, read fresh on each access.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getAmount.()D", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceData']/method[@name='getCurrency' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Obnolia.Balance.Currency Currency {
			// Bound to getCurrency, which returns a Currency enum value.
			[global::Android.Runtime.Register ("getCurrency", "()Lcom/mirilor/obnolia/balance/Currency;", "")]
			get {
				// The result is a local reference to the Java enum constant.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCurrency.()Lcom/mirilor/obnolia/balance/Currency;", this, null);
				// GetObject takes over that reference and gives a managed Currency wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Balance.Currency> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceData']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()D", "")]
		public unsafe double Component1 ()
		{
			// First positional accessor; descriptor ()D returns a double, the type of the
			// constructor's first parameter.
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("component1.()D", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceData']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/mirilor/obnolia/balance/Currency;", "")]
		public unsafe global::Com.Mirilor.Obnolia.Balance.Currency Component2 ()
		{
			// Second positional accessor, returning a Currency reference like the constructor's
			// second parameter.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lcom/mirilor/obnolia/balance/Currency;", this, null);
			// Wrapped the same way as the Currency property.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Balance.Currency> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceData']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='com.mirilor.obnolia.balance.Currency']]"
		[global::Android.Runtime.Register ("copy", "(DLcom/mirilor/obnolia/balance/Currency;)Lcom/mirilor/obnolia/balance/BalanceData;", "")]
		public unsafe global::Com.Mirilor.Obnolia.Balance.BalanceData Copy (double amount, global::Com.Mirilor.Obnolia.Balance.Currency currency)
		{
			// As in the two-argument constructor, no temporary references are made, so the finally
			// only keeps currency alive.
			try {
				// Two slots matching copy's (DLcom/mirilor/obnolia/balance/Currency;) parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Amount passed by value.
				__args [0] = new JniArgumentValue (amount);
				// A null currency becomes a zero handle; otherwise its peer handle is used as is.
				__args [1] = new JniArgumentValue ((currency == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currency).Handle);
				// Calls copy on this object's Java side and gets a local reference to a
				// BalanceData.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(DLcom/mirilor/obnolia/balance/Currency;)Lcom/mirilor/obnolia/balance/BalanceData;", this, __args);
				// Wrapped as a managed BalanceData with the reference taken over.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Balance.BalanceData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds currency alive until after the Java call, so its handle cannot be released
				// mid-call.
				global::System.GC.KeepAlive (currency);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceViewKt']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/balance/BalanceViewKt", DoNotGenerateAcw=true)]
	public sealed class BalanceViewKt : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceViewKt']/field[@name='AMOUNT_ABBREVIATION_CUTOFF']"
		[Register ("AMOUNT_ABBREVIATION_CUTOFF")]
		public const int AmountAbbreviationCutoff = (int) 10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceViewKt']/field[@name='AMOUNT_ABBREVIATION_CUTOFF_NON_USD']"
		[Register ("AMOUNT_ABBREVIATION_CUTOFF_NON_USD")]
		public const int AmountAbbreviationCutoffNonUsd = (int) 100000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceViewKt']/field[@name='BASE_10']"
		[Register ("BASE_10")]
		public const double Base10 = (double) 10.0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceViewKt']/field[@name='DIGITS']"
		[Register ("DIGITS")]
		public const int Digits = (int) 3;

		/// <summary>
		/// Class handle for BalanceViewKt; the static method calls below go through the same table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Borrowed from _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

			/// <summary>
			/// Member table for BalanceViewKt; the four constants above are C# constants and use no
			/// JNI call, while CompactDecimalFormat and FormatNumber use its StaticMethods.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/obnolia/balance/BalanceViewKt", typeof (BalanceViewKt));
		/// <summary>
		/// Gives the base class this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Shared static table.
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type for the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// BalanceViewKt, taken from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal constructor for an existing reference; the useful members are static.
		/// </summary>
		internal BalanceViewKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceViewKt']/method[@name='compactDecimalFormat' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("compactDecimalFormat", "(D)Ljava/lang/String;", "")]
		public static unsafe string CompactDecimalFormat (double number)
		{
			// One stack slot for the single double parameter of (D)Ljava/lang/String;.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The number goes to Java by value, so nothing needs freeing afterwards.
			__args [0] = new JniArgumentValue (number);
			// A static call, so no instance is needed; the returned string reference is taken over
			// and freed by GetString.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("compactDecimalFormat.(D)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='BalanceViewKt']/method[@name='formatNumber' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='double'] and parameter[3][@type='com.mirilor.obnolia.balance.Currency']]"
		[global::Android.Runtime.Register ("formatNumber", "(Landroid/content/Context;DLcom/mirilor/obnolia/balance/Currency;)Ljava/lang/String;", "")]
		public static unsafe string FormatNumber (global::Android.Content.Context context, double amt, global::Com.Mirilor.Obnolia.Balance.Currency currency)
		{
			// Both reference arguments use their existing peer handles, so only KeepAlive is
			// needed in finally.
			try {
				// Three slots in descriptor order: Context, double, Currency.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is passed as a zero handle; otherwise the Context peer's own
				// handle is used.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The amount goes by value in the middle slot.
				__args [1] = new JniArgumentValue (amt);
				// A null currency is likewise passed as a zero handle.
				__args [2] = new JniArgumentValue ((currency == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currency).Handle);
			// Static call to formatNumber; the result is a local string reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("formatNumber.(Landroid/content/Context;DLcom/mirilor/obnolia/balance/Currency;)Ljava/lang/String;", __args);
				// Converted to a managed string, with the reference taken over and freed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context peer reachable until the Java call has returned.
				global::System.GC.KeepAlive (context);
				// Same for currency, so neither handle is released while Java is still using it.
				global::System.GC.KeepAlive (currency);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='Currency']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/balance/Currency", DoNotGenerateAcw=true)]
	public sealed class Currency : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='Currency']/field[@name='CAD']"
		[Register ("CAD")]
		public static global::Com.Mirilor.Obnolia.Balance.Currency Cad {
			// Each read fetches the static CAD field again over JNI and wraps the returned local
			// reference, so nothing is cached on the managed side.
			get { return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Balance.Currency> (_members.StaticFields.GetObjectValue ("CAD.Lcom/mirilor/obnolia/balance/Currency;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='Currency']/field[@name='USD']"
		[Register ("USD")]
		public static global::Com.Mirilor.Obnolia.Balance.Currency Usd {
			// Same as Cad but for the USD field; both fields share this class's _members table.
			get { return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Balance.Currency> (_members.StaticFields.GetObjectValue ("USD.Lcom/mirilor/obnolia/balance/Currency;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Class handle for the Currency enum class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Borrowed from _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

			/// <summary>
			/// Member table for Currency; the static fields and the valueOf and values calls all
			/// look up through it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/obnolia/balance/Currency", typeof (Currency));
		/// <summary>
		/// Gives the Java.Lang.Enum base this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Shared static table.
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type for the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Currency, taken from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only constructor, internal, so values come from the static fields, ValueOf or Values.
		/// </summary>
		internal Currency (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='Currency']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/obnolia/balance/Currency;", "")]
		public static unsafe global::Com.Mirilor.Obnolia.Balance.Currency ValueOf (string value)
		{
			// The name is sent to Java as a string, so a local reference is made and deleted in
			// finally.
			var native_value = JNIEnv.NewString (value);
			// The try starts once the reference exists.
			try {
				// One slot for the single String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the JNI string reference, not the managed string.
				__args [0] = new JniArgumentValue (native_value);
				// Static valueOf; a Java enum's valueOf throws for a name that matches no
				// constant, and that exception comes out of this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/obnolia/balance/Currency;", __args);
				// Wraps the returned constant as a managed Currency.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Obnolia.Balance.Currency> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name string whether the lookup succeeds or throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.balance']/class[@name='Currency']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/obnolia/balance/Currency;", "")]
		public static unsafe global::Com.Mirilor.Obnolia.Balance.Currency[] Values ()
		{
			// Static values returns a Java array; GetArray takes over its reference and copies the
			// elements into a managed Currency array, one wrapper per constant.
			return (global::Com.Mirilor.Obnolia.Balance.Currency[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/obnolia/balance/Currency;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Obnolia.Balance.Currency));
		}

	}
}

namespace Com.Mirilor.Obnolia.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.obnolia.analytics']/class[@name='GlobalHeaderAnalyticsBuilder']"
	[global::Android.Runtime.Register ("com/mirilor/obnolia/analytics/GlobalHeaderAnalyticsBuilder", DoNotGenerateAcw=true)]
	public sealed class GlobalHeaderAnalyticsBuilder : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.obnolia.analytics']/class[@name='GlobalHeaderAnalyticsBuilder']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Mirilor.Obnolia.Analytics.GlobalHeaderAnalyticsBuilder Instance {
			// Reads the static INSTANCE field over JNI on each access and wraps the reference it
			// returns.
			get { return global::Java.Lang.Object.GetObject<Com.Mirilor.Obnolia.Analytics.GlobalHeaderAnalyticsBuilder> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/obnolia/analytics/GlobalHeaderAnalyticsBuilder;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Class handle for GlobalHeaderAnalyticsBuilder.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Borrowed from _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

			/// <summary>
			/// Member table for GlobalHeaderAnalyticsBuilder; Instance reads its static field
			/// through it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/mirilor/obnolia/analytics/GlobalHeaderAnalyticsBuilder", typeof (GlobalHeaderAnalyticsBuilder));
		/// <summary>
		/// Gives the base class this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Shared static table.
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type for the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// GlobalHeaderAnalyticsBuilder, taken from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal constructor only, so the managed way to get an object of this type here is
		/// Instance.
		/// </summary>
		internal GlobalHeaderAnalyticsBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/// <summary>
/// Delegate shape taking the JNI environment pointer, a class pointer and one more pointer
/// argument, returning nothing.
/// </summary>
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// Delegate shape taking the JNI environment and class pointers and returning a pointer.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
/// <summary>
/// Delegate shape taking only the JNI environment and class pointers and returning nothing.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
