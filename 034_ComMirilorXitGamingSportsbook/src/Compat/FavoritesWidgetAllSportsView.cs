/*
 * Wraps a second Java FrameLayout subclass as a managed peer, with two tracker-related properties
 * and a refresh call. Each member forwards to the Java method or constructor of the same signature
 * through JNI. Members look up their targets in the shared _members table by a "name.signature"
 * string. Public constructors allocate the Java object, bind this wrapper to it and then run the
 * Java constructor. The internal constructor adopts a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Compat {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.compat']/class[@name='FavoritesWidgetAllSportsView']"
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/compat/FavoritesWidgetAllSportsView", DoNotGenerateAcw=true)]
	public sealed class FavoritesWidgetAllSportsView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Shared JNI state for this Java class, caching method IDs keyed by the id strings below.
		/// A string that differs from the Java declaration fails on first call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/compat/FavoritesWidgetAllSportsView", typeof (FavoritesWidgetAllSportsView));

		/// <summary>
		/// Raw JNI handle of the Java class, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Supplies this type's member table to the runtime for JNI lookups on this instance.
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
			// Managed type paired with the Java class for the runtime's use alongside
			// ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running any Java constructor. transfer decides
		/// whether this wrapper takes ownership of the reference.
		/// </summary>
		internal FavoritesWidgetAllSportsView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTracker? FrameRateTracker {
			[global::Android.Runtime.RegisterAttribute ("getFrameRateTracker", "()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;", "")]
			get {
				const string __id = "getFrameRateTracker.()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;";
				// Nonvirtual call to this class's Java getter, with no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference, and a Java null yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setFrameRateTracker", "(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;)V", "")]
			set {
				const string __id = "setFrameRateTracker.(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTracker;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					// Null is passed as IntPtr.Zero, which Java receives as null. Otherwise the
					// value's own Handle is sent.
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
				} finally {
					// Holds the value reachable until Java has finished the call, so its handle
					// stays valid throughout.
					GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTrackerFactory? FrameRateTrackerFactory {
			[global::Android.Runtime.RegisterAttribute ("getFrameRateTrackerFactory", "()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;", "")]
			get {
				const string __id = "getFrameRateTrackerFactory.()Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same wrapping and null behaviour as the FrameRateTracker getter.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.Dropframe.FrameRateTrackerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setFrameRateTrackerFactory", "(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;)V", "")]
			set {
				const string __id = "setFrameRateTrackerFactory.(Lcom/mirilor/xit/gaming/sportsbook/analytics/dropframe/FrameRateTrackerFactory;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					// Same nonvirtual setter call as FrameRateTracker, with one argument.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.compat']/class[@name='FavoritesWidgetAllSportsView']/method[@name='refreshWidget' and count(parameter)=0]"
		[Register ("refreshWidget", "()V", "")]
		public unsafe void RefreshWidget ()
		{
			const string __id = "refreshWidget.()V";
			// Invokes the Java refreshWidget declared on this class, nonvirtually and with no
			// arguments. Its effect lies entirely on the Java side.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.compat']/class[@name='FavoritesWidgetAllSportsView']/constructor[@name='FavoritesWidgetAllSportsView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FavoritesWidgetAllSportsView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created this object first. Constructing again
			// would create a second Java object, so return.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocates the Java object for this runtime type, which is always
				// FavoritesWidgetAllSportsView because the class is sealed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// Binds the wrapper before the Java constructor runs, so callbacks made during
				// construction resolve to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor. This must follow SetHandle, which in turn follows
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.compat']/class[@name='FavoritesWidgetAllSportsView']/constructor[@name='FavoritesWidgetAllSportsView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='kotlin.jvm.functions.Function0']]"
		[Register (".ctor", "(Landroid/content/Context;Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe FavoritesWidgetAllSportsView (global::Android.Content.Context context, global::Kotlin.Jvm.Functions.IFunction0 dismissAction) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// dismissAction is passed as a Kotlin Function0. Null becomes Java null, and any
				// other value must derive from Java.Lang.Object or the cast throws.
				__args [1] = new JniArgumentValue ((dismissAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dismissAction).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				// Both arguments stay reachable until FinishCreateInstance returns.
				GC.KeepAlive (context);
				GC.KeepAlive (dismissAction);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.compat']/class[@name='FavoritesWidgetAllSportsView']/constructor[@name='FavoritesWidgetAllSportsView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='kotlin.jvm.functions.Function0'] and parameter[3][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;)V", "")]
		public unsafe FavoritesWidgetAllSportsView (global::Android.Content.Context context, global::Kotlin.Jvm.Functions.IFunction0 dismissAction, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((dismissAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dismissAction).Handle);
				// attrs may be null, and it is then sent as a null AttributeSet.
				__args [2] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (dismissAction);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.compat']/class[@name='FavoritesWidgetAllSportsView']/constructor[@name='FavoritesWidgetAllSportsView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='kotlin.jvm.functions.Function0'] and parameter[3][@type='android.util.AttributeSet'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;I)V", "")]
		public unsafe FavoritesWidgetAllSportsView (global::Android.Content.Context context, global::Kotlin.Jvm.Functions.IFunction0 dismissAction, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((dismissAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dismissAction).Handle);
				__args [2] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed by value as an int, which is why it is absent from the
				// KeepAlive calls.
				__args [3] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lkotlin/jvm/functions/Function0;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (dismissAction);
				GC.KeepAlive (attrs);
			}
		}

	}
}
