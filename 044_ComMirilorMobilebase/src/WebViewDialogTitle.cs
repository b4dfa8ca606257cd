/*
 * Wraps com/mirilor/mobilebase/WebViewDialogTitle, a Java view that extends
 * android.widget.LinearLayout. It can be created from C# with a Context and an attribute set,
 * optionally a default style attribute, and optionally a View.OnClickListener. Each constructor
 * skips creation when a Java object is already bound. Otherwise it packs its arguments into a
 * stack-allocated JNI array and creates and binds the Java object in two steps through the shared
 * _members table, keyed by the Java constructor signature. It keeps its reference arguments alive
 * until the call is done. What the view shows, and when the listener is called, is decided by the
 * Java class.
 */
#pragma warning disable 1591

namespace Com.Mirilor.Mobilebase {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewDialogTitle']"
	[global::Android.Runtime.Register ("com/mirilor/mobilebase/WebViewDialogTitle", DoNotGenerateAcw=true)]
	public sealed partial class WebViewDialogTitle : global::Android.Widget.LinearLayout {

		/// <summary>
		/// Raw JNI class handle for WebViewDialogTitle, resolved by _members; the new modifier
		/// hides LinearLayout's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for, replacing LinearLayout's values with this class's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java WebViewDialogTitle that already exists, for example
		/// one inflated from a layout, without running a Java constructor.
		/// </summary>
		internal WebViewDialogTitle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the Java class by name and caches constructor IDs by signature key; each of the
		/// three signature strings below must match a Java constructor exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/mobilebase/WebViewDialogTitle", typeof (global::Com.Mirilor.Mobilebase.WebViewDialogTitle));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewDialogTitle']/constructor[@name='WebViewDialogTitle' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe WebViewDialogTitle (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no second
			// view may be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or attrs is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The cast to Java.Lang.Object throws InvalidCastException if attrs is implemented
				// by a class that does not derive from Java.Lang.Object.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The order matters: StartCreateInstance obtains the Java object and SetHandle
				// binds it to this wrapper before FinishCreateInstance completes construction.
				// Both steps get the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// KeepAlive keeps context and attrs reachable until the Java constructor has
				// returned, so their handles stay valid during the call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewDialogTitle']/constructor[@name='WebViewDialogTitle' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe WebViewDialogTitle (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the two-argument constructor: an already bound handle means creation
			// is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is an int stored by value in the argument array, so it needs
				// neither a handle nor KeepAlive; a value of 0 reaches Java as the integer 0.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.mobilebase']/class[@name='WebViewDialogTitle']/constructor[@name='WebViewDialogTitle' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='android.view.View.OnClickListener']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeManager.GetTypeFromHandle() should be rooted by Mono runtime in this scenario.")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;ILandroid/view/View$OnClickListener;)V", "")]
		public unsafe WebViewDialogTitle (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, global::Android.Views.View.IOnClickListener? onClickListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard again: an already bound handle means the Java view exists and must not be
			// created twice.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				// The listener's Handle is passed to Java. A listener implemented in C# must
				// derive from Java.Lang.Object, or the cast throws InvalidCastException, and a
				// null listener is passed as a zero handle.
				__args [3] = new JniArgumentValue ((onClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onClickListener).Handle);
				// This signature, ending in View$OnClickListener, selects the four-argument Java
				// constructor; both creation steps must use the identical string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILandroid/view/View$OnClickListener;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILandroid/view/View$OnClickListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
				// KeepAlive covers only the time this constructor runs; it keeps the listener
				// reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (onClickListener);
			}
		}

	}
}

#pragma warning restore 1591
