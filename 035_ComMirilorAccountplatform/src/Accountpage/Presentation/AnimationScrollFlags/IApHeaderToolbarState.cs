/*
 * Declares the header toolbar state as seen from C#: Height, Offset, Progress and a read-write
 * ScrollValue. It bridges that contract to the Java interface in both directions. When C# holds a
 * Java object, IApHeaderToolbarStateInvoker forwards each property to Java, using method IDs
 * looked up from the object's own class and cached per instance. When Java calls a managed
 * implementation, the Register connector strings point to the invoker's static Get...Handler
 * methods, whose n_ callbacks find the managed object and call its property. The invoker holds a
 * global reference to the object's class from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/interface[@name='ApHeaderToolbarState']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/ApHeaderToolbarState", "", "Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarStateInvoker")]
	public interface IApHeaderToolbarState : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/interface[@name='ApHeaderToolbarState']/method[@name='getHeight' and count(parameter)=0]"
		float Height {
			// The connector part names the invoker type and assembly whose GetGetHeightHandler
			// supplies the Java-to-managed callback. The same pattern holds for each accessor
			// below.
			[global::Android.Runtime.Register ("getHeight", "()F", "GetGetHeightHandler:Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarStateInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/interface[@name='ApHeaderToolbarState']/method[@name='getOffset' and count(parameter)=0]"
		float Offset {
			[global::Android.Runtime.Register ("getOffset", "()F", "GetGetOffsetHandler:Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarStateInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/interface[@name='ApHeaderToolbarState']/method[@name='getProgress' and count(parameter)=0]"
		float Progress {
			[global::Android.Runtime.Register ("getProgress", "()F", "GetGetProgressHandler:Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarStateInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/interface[@name='ApHeaderToolbarState']/method[@name='getScrollValue' and count(parameter)=0]"
		int ScrollValue {
			// Java exposes the getter and setter as separate methods, so each accessor carries its
			// own registration and handler.
			[global::Android.Runtime.Register ("getScrollValue", "()I", "GetGetScrollValueHandler:Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarStateInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags']/interface[@name='ApHeaderToolbarState']/method[@name='setScrollValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setScrollValue", "(I)V", "GetSetScrollValue_IHandler:Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarStateInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
			set;
		}
	}

	/// <summary>
	/// Wraps a Java object that implements the interface and forwards each property to it through
	/// raw JNI calls.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/ApHeaderToolbarState", DoNotGenerateAcw=true)]
	internal class IApHeaderToolbarStateInvoker : global::Java.Lang.Object, global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState {

		/// <summary>
		/// Peer table for the interface class. Its class handle serves only the instance-of check
		/// in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/ApHeaderToolbarState", typeof (IApHeaderToolbarStateInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is taken in the constructor,
		/// released in Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the object's own class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Returns the managed wrapper for a Java handle typed as the interface. transfer decides
		/// whether that wrapper takes ownership of the reference.
		/// </summary>
		public static global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle. A Java object that does not
			// implement the interface therefore raises InvalidCastException, naming its actual
			// class, instead of becoming a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mirilor.accountplatform.accountpage.presentation.animationScrollFlags.ApHeaderToolbarState"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checked and then zeroed, so a repeated Dispose does not delete the global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IApHeaderToolbarStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would not outlive this call. It is
			// promoted to a global reference, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name through the connector strings on the interface, which is why the
		/// unused-member warning is switched off around it. The delegate is made once and then
		/// cached.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeight);
			return cb_getHeight;
		}

		static float n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the JNI caller. The lookup yields the
			// managed implementation, whose Height is returned to Java.
			global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getHeight;
		public float Height {
			get {
				// The first read resolves getHeight with signature ()F on the object's class, and
				// later reads reuse that ID. Each invoker keeps its own IDs, even for the same
				// class.
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getHeight);
			}
		}

		static Delegate? cb_getOffset;
#pragma warning disable 0169
		static Delegate GetGetOffsetHandler ()
		{
			if (cb_getOffset == null)
				cb_getOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetOffset);
			return cb_getOffset;
		}

		static float n_GetOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Offset;
		}
#pragma warning restore 0169

		IntPtr id_getOffset;
		public float Offset {
			get {
				// Same lazy lookup, for getOffset.
				if (id_getOffset == IntPtr.Zero)
					id_getOffset = JNIEnv.GetMethodID (class_ref, "getOffset", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getOffset);
			}
		}

		static Delegate? cb_getProgress;
#pragma warning disable 0169
		static Delegate GetGetProgressHandler ()
		{
			if (cb_getProgress == null)
				cb_getProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetProgress);
			return cb_getProgress;
		}

		static float n_GetProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Progress;
		}
#pragma warning restore 0169

		IntPtr id_getProgress;
		public float Progress {
			get {
				// Same lazy lookup, for getProgress.
				if (id_getProgress == IntPtr.Zero)
					id_getProgress = JNIEnv.GetMethodID (class_ref, "getProgress", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getProgress);
			}
		}

		static Delegate? cb_getScrollValue;
#pragma warning disable 0169
		static Delegate GetGetScrollValueHandler ()
		{
			if (cb_getScrollValue == null)
				cb_getScrollValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScrollValue);
			return cb_getScrollValue;
		}

		static int n_GetScrollValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScrollValue;
		}
#pragma warning restore 0169

		static Delegate? cb_setScrollValue_I;
#pragma warning disable 0169
		static Delegate GetSetScrollValue_IHandler ()
		{
			if (cb_setScrollValue_I == null)
				cb_setScrollValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetScrollValue_I);
			return cb_setScrollValue_I;
		}

		/// <summary>
		/// Java's setScrollValue reaches the managed implementation's setter here.
		/// </summary>
		static void n_SetScrollValue_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState __this = global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.IApHeaderToolbarState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScrollValue = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter have separate IDs because they are distinct Java methods. Each is
		/// resolved on its first use.
		/// </summary>
		IntPtr id_getScrollValue;
		IntPtr id_setScrollValue_I;
		public unsafe int ScrollValue {
			get {
				if (id_getScrollValue == IntPtr.Zero)
					id_getScrollValue = JNIEnv.GetMethodID (class_ref, "getScrollValue", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getScrollValue);
			}
			set {
				if (id_setScrollValue_I == IntPtr.Zero)
					id_setScrollValue_I = JNIEnv.GetMethodID (class_ref, "setScrollValue", "(I)V");
				// The single int argument goes in a one-element JValue array, the form
				// CallVoidMethod takes for its arguments.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setScrollValue_I, __args);
			}
		}
	}
}
