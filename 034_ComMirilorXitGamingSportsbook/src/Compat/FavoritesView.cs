/*
 * Wraps a Java FrameLayout subclass as a managed peer, so .NET code can create it, set its
 * collaborators and read them back. Each member forwards to the matching Java method or
 * constructor through JNI. It finds that target in the shared _members table by a "name.signature"
 * string. Property getters wrap the returned local reference, and setters pass either a handle or
 * Java null. The public constructors build the Java object in two phases, start and then finish,
 * and bind this wrapper between them. The internal constructor instead adopts a Java object that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Compat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.compat']/class[@name='FavoritesView']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/compat/FavoritesView", DoNotGenerateAcw=true)]
	public sealed class FavoritesView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Per-type JNI state shared by every member below. It holds the Java class for the
		/// registered name and caches method IDs, looked up by the id strings the members pass. If
		/// a string does not match the Java declaration, the failure appears when that member is
		/// first called, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/compat/FavoritesView", typeof (FavoritesView));

		/// <summary>
		/// Raw JNI handle of the Java class. ThresholdClass returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this type's member table, so JNI lookups made for this instance
			// resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with the Java class, used by the runtime together with
			// ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object instead of constructing one. transfer states whether this
		/// wrapper takes over the given reference, and no Java constructor runs.
		/// </summary>
		internal FavoritesView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Init.AuthProvider? AuthProvider {
			[global::Android.Runtime.RegisterAttribute ("getAuthProvider", "()Lcom/mirilor/xit/gaming/core/init/AuthProvider;", "")]
			get {
				const string __id = "getAuthProvider.()Lcom/mirilor/xit/gaming/core/init/AuthProvider;";
				// Nonvirtual call, so the Java getter declared on this class runs even if a Java
				// subclass overrides it. A null argument pointer means the call takes no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over the returned local reference, so it
				// does not leak. A null handle from Java yields null here.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Init.AuthProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setAuthProvider", "(Lcom/mirilor/xit/gaming/core/init/AuthProvider;)V", "")]
			set {
				const string __id = "setAuthProvider.(Lcom/mirilor/xit/gaming/core/init/AuthProvider;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null. The cast
					// to Java.Lang.Object throws InvalidCastException if the value's runtime type
					// does not derive from it.
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so a
					// collection cannot release its handle while Java still reads it.
					GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Core.AuthenticationViewModel? AuthenticationViewModel {
			[global::Android.Runtime.RegisterAttribute ("getAuthenticationViewModel", "()Lcom/mirilor/xit/gaming/core/AuthenticationViewModel;", "")]
			get {
				const string __id = "getAuthenticationViewModel.()Lcom/mirilor/xit/gaming/core/AuthenticationViewModel;";
				// Same nonvirtual, no-argument getter call as AuthProvider.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.AuthenticationViewModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setAuthenticationViewModel", "(Lcom/mirilor/xit/gaming/core/AuthenticationViewModel;)V", "")]
			set {
				const string __id = "setAuthenticationViewModel.(Lcom/mirilor/xit/gaming/core/AuthenticationViewModel;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					// Null maps to Java null here too, with the same cast requirement as the
					// AuthProvider setter.
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTracker? FrameRateTracker {
			[global::Android.Runtime.RegisterAttribute ("getFrameRateTracker", "()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;", "")]
			get {
				const string __id = "getFrameRateTracker.()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setFrameRateTracker", "(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;)V", "")]
			set {
				const string __id = "setFrameRateTracker.(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					// This setter reads Handle directly from the value, with no cast to
					// Java.Lang.Object.
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTrackerFactory? FrameRateTrackerFactory {
			[global::Android.Runtime.RegisterAttribute ("getFrameRateTrackerFactory", "()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;", "")]
			get {
				const string __id = "getFrameRateTrackerFactory.()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTrackerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setFrameRateTrackerFactory", "(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;)V", "")]
			set {
				const string __id = "setFrameRateTrackerFactory.(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					// Same direct Handle read as the FrameRateTracker setter, with null sent as
					// Java null.
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.compat']/class[@name='FavoritesView']/constructor[@name='FavoritesView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='kotlin.jvm.functions.Function0']]"
		[Register (".ctor", "(Landroid/content/Context;Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe FavoritesView (global::Android.Content.Context context, global::Kotlin.Jvm.Functions.IFunction0 closeView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side created this object first and is already bound
			// to this peer. Running the Java constructor again would make a second Java object, so
			// the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments live on the stack for this call only. Their order must match the
				// constructor signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// closeView is passed as a Kotlin Function0 object. Null is sent as Java null, and
				// a value not deriving from Java.Lang.Object fails the cast.
				__args [1] = new JniArgumentValue ((closeView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeView).Handle);
				// Allocates the Java object for the runtime type of this and returns a local
				// reference. The class is sealed, so that type is always FavoritesView.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;)V", ((object) this).GetType (), __args);
				// Binds this wrapper to the new object before the Java constructor runs, so
				// callbacks made during construction find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments. Start, SetHandle and Finish
				// must stay in this order.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				// Keeps both arguments alive until FinishCreateInstance has returned, because
				// their handles are read during that call.
				GC.KeepAlive (context);
				GC.KeepAlive (closeView);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.compat']/class[@name='FavoritesView']/constructor[@name='FavoritesView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='kotlin.jvm.functions.Function0'] and parameter[3][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;)V", "")]
		public unsafe FavoritesView (global::Android.Content.Context context, global::Kotlin.Jvm.Functions.IFunction0 closeView, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((closeView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeView).Handle);
				// attrs is optional, and null reaches the Java constructor as a null AttributeSet.
				__args [2] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (closeView);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.compat']/class[@name='FavoritesView']/constructor[@name='FavoritesView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='kotlin.jvm.functions.Function0'] and parameter[3][@type='android.util.AttributeSet'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;I)V", "")]
		public unsafe FavoritesView (global::Android.Content.Context context, global::Kotlin.Jvm.Functions.IFunction0 closeView, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((closeView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeView).Handle);
				__args [2] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is copied into the argument as a plain int, so it needs no
				// KeepAlive in the finally block.
				__args [3] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (closeView);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.compat']/class[@name='FavoritesView']/constructor[@name='FavoritesView' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='kotlin.jvm.functions.Function0'] and parameter[3][@type='android.util.AttributeSet'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.Boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;ILjava/lang/Boolean;)V", "")]
		public unsafe FavoritesView (global::Android.Content.Context context, global::Kotlin.Jvm.Functions.IFunction0 closeView, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, global::Java.Lang.Boolean? openHub) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((closeView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeView).Handle);
				__args [2] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [3] = new JniArgumentValue (defStyleAttr);
				// A null openHub reaches Java as a null Boolean reference, which is distinct from
				// a Boolean false.
				__args [4] = new JniArgumentValue ((openHub == null) ? IntPtr.Zero : ((global::Java.Lang.Object) openHub).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;ILjava/lang/Boolean;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;ILjava/lang/Boolean;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (closeView);
				GC.KeepAlive (attrs);
				GC.KeepAlive (openHub);
			}
		}

	}
}
