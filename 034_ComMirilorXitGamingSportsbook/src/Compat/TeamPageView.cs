/*
 * Binds a Java FrameLayout subclass and a companion Kt class so that .NET code can create and
 * configure the view. Every public constructor follows the same order: it packs its arguments into
 * a stack array, calls StartCreateInstance to allocate the Java object, attaches that object with
 * SetHandle, and then calls FinishCreateInstance to run the Java constructor with the matching
 * signature. The four properties get and set values through Java getX/setX methods called
 * non-virtually and pass objects as JNI handles, with null sent as IntPtr.Zero. Each class keeps
 * its own static _members table, keyed by its JNI class path, which all its members use.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Compat {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/compat/TeamPageView", DoNotGenerateAcw=true)]
	public sealed partial class TeamPageView : global::Android.Widget.FrameLayout {

		/// <summary>
		/// JNI handle of the view's Java class, taken from _members like ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType all return data from the same _members
		/// table, so the binding base sees one consistent Java class and managed type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Reflection use only uses api compatible with trimming")]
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Reflection use only uses api compatible with trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Wraps a Java view that already exists, with no constructor call on the Java side;
		/// transfer sets whether this peer owns the reference.
		/// </summary>
		internal TeamPageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java view from a context alone; the base call passes IntPtr.Zero so that
		/// creation happens in this body.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TeamPageView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the early return stops a second Java object from
			// being created for this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null context is passed as a null JNI reference rather than rejected here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The signature string must match both the Register attribute and the
				// FinishCreateInstance call below, or a different Java constructor is targeted.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// SetHandle must run before FinishCreateInstance because the Java constructor is
				// invoked on this peer's handle; TransferLocalRef makes the peer own the new
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context alive until both JNI calls finish, so its handle stays valid.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Adds teamId, which is passed by value as a JNI int, so context is the only argument that
		/// needs KeepAlive.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe TeamPageView (global::Android.Content.Context? context, int teamId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (teamId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Adds a Kotlin Function1 header-scroll callback; a null callback is sent as a null
		/// reference, and what the Java view does with null is decided there.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILkotlin/jvm/functions/Function1;)V", "")]
		public unsafe TeamPageView (global::Android.Content.Context? context, int teamId, global::Kotlin.Jvm.Functions.IFunction1? headerScrollCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (teamId);
				// Casting to Java.Lang.Object reads the callback's JNI handle, so the callback
				// must be a Java-backed object.
				__args [2] = new JniArgumentValue ((headerScrollCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headerScrollCallback).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;ILkotlin/jvm/functions/Function1;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;ILkotlin/jvm/functions/Function1;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both reference arguments are kept alive; teamId needs nothing.
				global::System.GC.KeepAlive (headerScrollCallback);
			}
		}

		/// <summary>
		/// Adds an attribute set for layout inflation; argument order in __args must match the JNI
		/// signature slot by slot.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILkotlin/jvm/functions/Function1;Landroid/util/AttributeSet;)V", "")]
		public unsafe TeamPageView (global::Android.Content.Context? context, int teamId, global::Kotlin.Jvm.Functions.IFunction1? headerScrollCallback, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (teamId);
				__args [2] = new JniArgumentValue ((headerScrollCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headerScrollCallback).Handle);
				__args [3] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;ILkotlin/jvm/functions/Function1;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;ILkotlin/jvm/functions/Function1;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (headerScrollCallback);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Adds defStyleAttr as a plain int; KeepAlive still covers only the three reference
		/// arguments.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILkotlin/jvm/functions/Function1;Landroid/util/AttributeSet;I)V", "")]
		public unsafe TeamPageView (global::Android.Content.Context? context, int teamId, global::Kotlin.Jvm.Functions.IFunction1? headerScrollCallback, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (teamId);
				__args [2] = new JniArgumentValue ((headerScrollCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headerScrollCallback).Handle);
				__args [3] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [4] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;ILkotlin/jvm/functions/Function1;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;ILkotlin/jvm/functions/Function1;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (headerScrollCallback);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Widest overload: it adds the isInTestBed flag, passed as a JNI boolean (Z in the
		/// signature).
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILkotlin/jvm/functions/Function1;Landroid/util/AttributeSet;IZ)V", "")]
		public unsafe TeamPageView (global::Android.Content.Context? context, int teamId, global::Kotlin.Jvm.Functions.IFunction1? headerScrollCallback, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, bool isInTestBed) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Six slots in signature order: context, teamId, callback, attrs, defStyleAttr,
				// isInTestBed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (teamId);
				__args [2] = new JniArgumentValue ((headerScrollCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headerScrollCallback).Handle);
				__args [3] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [4] = new JniArgumentValue (defStyleAttr);
				__args [5] = new JniArgumentValue (isInTestBed);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;ILkotlin/jvm/functions/Function1;Landroid/util/AttributeSet;IZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;ILkotlin/jvm/functions/Function1;Landroid/util/AttributeSet;IZ)V", this, __args);
			} finally {
				// Only context, headerScrollCallback and attrs are objects; the int and bool
				// values need no KeepAlive.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (headerScrollCallback);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Domain provider the view uses; each get or set crosses into Java, and nothing is stored
		/// in managed code.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.ISBDomainProvider? DomainProvider {
			[global::Android.Runtime.Register ("getDomainProvider", "()Lcom/mirilor/xit/gaming/sportsbook/init/SBDomainProvider;", "")]
			get {
				const string __id = "getDomainProvider.()Lcom/mirilor/xit/gaming/sportsbook/init/SBDomainProvider;";
				// Non-virtual call: it runs TeamPageView's own getDomainProvider, and no subclass
				// override takes its place.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is taken over by the wrapper; a null Java value
				// becomes null here.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Init.ISBDomainProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDomainProvider", "(Lcom/mirilor/xit/gaming/sportsbook/init/SBDomainProvider;)V", "")]
			set {
				const string __id = "setDomainProvider.(Lcom/mirilor/xit/gaming/sportsbook/init/SBDomainProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes IntPtr.Zero, so the Java setter receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Frame-rate tracker held by the view; it may be an AdaptiveFrameRateTracker or another
		/// FrameRateTracker subtype, wrapped according to the Java object returned.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTracker? FrameRateTracker {
			[global::Android.Runtime.Register ("getFrameRateTracker", "()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;", "")]
			get {
				const string __id = "getFrameRateTracker.()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFrameRateTracker", "(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;)V", "")]
			set {
				const string __id = "setFrameRateTracker.(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The setter hands Java only the handle; KeepAlive below keeps the managed
					// value alive until the call returns.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Factory for frame-rate trackers, read and written through Java getter and setter calls
		/// the same way as FrameRateTracker.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTrackerFactory? FrameRateTrackerFactory {
			[global::Android.Runtime.Register ("getFrameRateTrackerFactory", "()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;", "")]
			get {
				const string __id = "getFrameRateTrackerFactory.()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTrackerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFrameRateTrackerFactory", "(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;)V", "")]
			set {
				const string __id = "setFrameRateTrackerFactory.(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Third-party content provider, typed by an interface from the core init package, and
		/// crossed into Java on every get and set.
		/// </summary>
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.IThirdPartyContentProvider? ThirdPartyContentProvider {
			[global::Android.Runtime.Register ("getThirdPartyContentProvider", "()Lcom/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContentProvider;", "")]
			get {
				const string __id = "getThirdPartyContentProvider.()Lcom/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContentProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wrapped as the interface type; a null Java return gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Init.Thirdparty.IThirdPartyContentProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setThirdPartyContentProvider", "(Lcom/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContentProvider;)V", "")]
			set {
				const string __id = "setThirdPartyContentProvider.(Lcom/mirilor/xit/gaming/core/init/thirdparty/ThirdPartyContentProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Static table for TeamPageView's Java class; every constructor and property above looks
		/// up its members here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/compat/TeamPageView", typeof (TeamPageView));
	}

	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/compat/TeamPageViewKt", DoNotGenerateAcw=true)]
	public sealed partial class TeamPageViewKt : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Kt class, read from its own _members table and not the view's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Reflection use only uses api compatible with trimming")]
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Reflection use only uses api compatible with trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// The Kt class exposes no members here beyond binding plumbing, so it can only wrap an
		/// existing Java object through this constructor.
		/// </summary>
		internal TeamPageViewKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Separate member table keyed by the Kt class path, distinct from TeamPageView's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/compat/TeamPageViewKt", typeof (TeamPageViewKt));
	}
}
