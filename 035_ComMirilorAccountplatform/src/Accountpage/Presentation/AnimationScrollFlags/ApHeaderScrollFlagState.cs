/*
 * Lets C# code both subclass and call into a Java abstract header state that implements
 * IApHeaderToolbarState. Calls go in two directions. The concrete getters MaxHeight, MinHeight,
 * Progress and ScrollFlagValue run the Java implementation directly. Height, Offset and
 * ScrollValue are abstract: Java reaches them through the n_ callbacks, which find the managed
 * object and call its override. Each Get...Handler builds its callback delegate on first use and
 * keeps it in a static field for reuse. When a Java instance arrives with no managed subclass
 * behind it, ApHeaderScrollFlagStateInvoker stands in and forwards the abstract members back to
 * Java with virtual dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/ApHeaderScrollFlagState", DoNotGenerateAcw=true)]
	public abstract class ApHeaderScrollFlagState : global::Java.Lang.Object, global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState {
		/// <summary>
		/// Java class name and managed type for the calls below. The invoker keeps its own table
		/// for the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/ApHeaderScrollFlagState", typeof (ApHeaderScrollFlagState));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses and the invoker can wrap an existing Java reference instead
		/// of creating a new Java object.
		/// </summary>
		protected ApHeaderScrollFlagState (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/constructor[@name='ApHeaderScrollFlagState' and count(parameter)=2 and parameter[1][@type='kotlin.ranges.IntRange'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/ranges/IntRange;I)V", "")]
		public unsafe ApHeaderScrollFlagState (global::Kotlin.Ranges.IntRange heightRange, int scrollValue)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means this object already has its Java peer, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// heightRange is passed as its Java reference, or as a null reference when it is
				// null. scrollValue is passed by value.
				__args [0] = new JniArgumentValue ((heightRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) heightRange).Handle);
				__args [1] = new JniArgumentValue (scrollValue);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/ranges/IntRange;I)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance so that the finishing step
				// acts on this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/ranges/IntRange;I)V", this, __args);
			} finally {
				// Keeps the range wrapper reachable until the JNI calls finish, so its reference
				// cannot be freed mid-call. No local reference is created in this constructor, so
				// there is nothing to delete.
				global::System.GC.KeepAlive (heightRange);
			}
		}

		/// <summary>
		/// Cached callback for Java's getHeight; GetGetHeightHandler fills it on the first request.
		/// </summary>
		static Delegate? cb_getHeight;
		/// <summary>
		/// Abstract: a managed subclass supplies the value. Java reaches it through n_GetHeight, by
		/// way of the connector name in the Register attribute.
		/// </summary>
		public abstract float Height
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='getHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeight", "()F", "GetGetHeightHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='getMaxHeight' and count(parameter)=0]"
		public unsafe int MaxHeight {
			[global::Android.Runtime.Register ("getMaxHeight", "()I", "")]
			get {
				const string __id = "getMaxHeight.()I";
				// Implemented on the Java side and called without virtual dispatch, so a managed
				// subclass cannot change what it returns.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='getMinHeight' and count(parameter)=0]"
		public unsafe int MinHeight {
			[global::Android.Runtime.Register ("getMinHeight", "()I", "")]
			get {
				const string __id = "getMinHeight.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached callback for getOffset, filled by GetGetOffsetHandler.
		/// </summary>
		static Delegate? cb_getOffset;
		public abstract float Offset
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='getOffset' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOffset", "()F", "GetGetOffsetHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='getProgress' and count(parameter)=0]"
		public unsafe float Progress {
			[global::Android.Runtime.Register ("getProgress", "()F", "")]
			get {
				const string __id = "getProgress.()F";
				// Reads the Java-side value each time; nothing is cached in C#.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The getter and the setter get separate cached callbacks, because Java registers them as
		/// two methods.
		/// </summary>
		static Delegate? cb_getScrollValue;
		static Delegate? cb_setScrollValue_I;
		/// <summary>
		/// Abstract read-write value. Subclasses override both accessors, and Java reaches them
		/// through n_GetScrollValue and n_SetScrollValue_I.
		/// </summary>
		public abstract int ScrollValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='getScrollValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScrollValue", "()I", "GetGetScrollValueHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='setScrollValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setScrollValue", "(I)V", "GetSetScrollValue_IHandler")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='getScrollFlagValue' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='setScrollFlagValue' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int ScrollFlagValue {
			[global::Android.Runtime.Register ("getScrollFlagValue", "()I", "")]
			get {
				const string __id = "getScrollFlagValue.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setScrollFlagValue", "(I)V", "")]
			set {
				const string __id = "setScrollFlagValue.(I)V";
				// The new value goes to setScrollFlagValue as its single int argument. It is not
				// stored on the managed side, so every read goes back to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Found by name through the Register attribute on Height. It creates the delegate once and
		/// returns the same one on every later call. CreateDelegate wraps n_GetHeight so it can
		/// serve as a native callback.
		/// </summary>
		private static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeight);
			return cb_getHeight;
		}

		static float n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			// The reference comes from the JNI caller and stays owned by it, hence DoNotTransfer.
			// The lookup yields the managed subclass instance, so the abstract property resolves
			// to its override.
			global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.ApHeaderScrollFlagState __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.ApHeaderScrollFlagState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}

		private static Delegate GetGetOffsetHandler ()
		{
			if (cb_getOffset == null)
				cb_getOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetOffset);
			return cb_getOffset;
		}

		/// <summary>
		/// Same lookup as n_GetHeight, returning the subclass's Offset to Java.
		/// </summary>
		static float n_GetOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.ApHeaderScrollFlagState __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.ApHeaderScrollFlagState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Offset;
		}

		private static Delegate GetGetScrollValueHandler ()
		{
			if (cb_getScrollValue == null)
				cb_getScrollValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScrollValue);
			return cb_getScrollValue;
		}

		static int n_GetScrollValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.ApHeaderScrollFlagState __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.ApHeaderScrollFlagState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScrollValue;
		}

		private static Delegate GetSetScrollValue_IHandler ()
		{
			if (cb_setScrollValue_I == null)
				cb_setScrollValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetScrollValue_I);
			return cb_setScrollValue_I;
		}

		/// <summary>
		/// Java's setScrollValue lands here and assigns the value through the managed override, so
		/// any logic in the subclass setter runs.
		/// </summary>
		static void n_SetScrollValue_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.ApHeaderScrollFlagState __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.ApHeaderScrollFlagState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScrollValue = value;
		}

	}

	/// <summary>
	/// Stands in for Java instances of the abstract class that have no managed subclass, so the
	/// abstract members can still be called from C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/ApHeaderScrollFlagState", DoNotGenerateAcw=true)]
	internal class ApHeaderScrollFlagStateInvoker : ApHeaderScrollFlagState {
		public ApHeaderScrollFlagStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type; the invoker's calls go through this table
		/// rather than the base class's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/ApHeaderScrollFlagState", typeof (ApHeaderScrollFlagStateInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe float Height
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='getHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeight", "()F", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()F";
				// InvokeAbstractSingleMethod uses virtual dispatch on the Java object, so the
				// concrete Java subclass's getHeight runs.
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}

		public override unsafe float Offset
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='getOffset' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOffset", "()F", "GetGetOffsetHandler")]
			get {
				const string __id = "getOffset.()F";
				// Same virtual dispatch, for getOffset.
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}

		public override unsafe int ScrollValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='getScrollValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScrollValue", "()I", "GetGetScrollValueHandler")]
			get {
				const string __id = "getScrollValue.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/class[@name='ApHeaderScrollFlagState']/method[@name='setScrollValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setScrollValue", "(I)V", "GetSetScrollValue_IHandler")]
			set {
				// Sends the value to the Java setter through virtual dispatch; the invoker keeps
				// no copy.
				const string __id = "setScrollValue.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

	}
}
