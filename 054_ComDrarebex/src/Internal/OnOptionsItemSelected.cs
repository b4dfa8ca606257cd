/*
 * Sealed managed peer for a Java class that has a no-argument constructor, one static int field
 * and three instance methods. Every method call is nonvirtual and has no callback handler, so Java
 * never routes these calls into managed code. Because the class is sealed, it cannot be subclassed
 * from C#.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Drarebex.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onOptionsItemSelected']"
	[global::Android.Runtime.Register ("com/drarebex/internal/onOptionsItemSelected", DoNotGenerateAcw=true)]
	public sealed class OnOptionsItemSelected : global::Java.Lang.Object {
		/// <summary>
		/// Being internal, this handle constructor is not available outside the assembly; public
		/// callers create new Java objects through the no-argument constructor instead.
		/// </summary>
		internal OnOptionsItemSelected (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onOptionsItemSelected']/constructor[@name='onOptionsItemSelected' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OnOptionsItemSelected () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped if a Java object is already bound. Otherwise the three creation
			// calls run in order, and SetHandle takes over the new local reference.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Although it is declared after the public constructor, this field is static readonly, so
		/// it is initialized before any instance can be built.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/drarebex/internal/onOptionsItemSelected", typeof (OnOptionsItemSelected));

		/// <summary>
		/// Reads the static Java int field on every access. No value is cached on the managed side,
		/// so a change made in Java shows up on the next read.
		/// </summary>
		[Register ("valueOf")]
		public static int ValueOf {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onOptionsItemSelected']/field[@name='valueOf']"
			get { return _members.StaticFields.GetInt32Value ("valueOf.I"); }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onOptionsItemSelected']/method[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register ("BuildConfig", "()V", "")]
		public unsafe void BuildConfig ()
		{
			// Nonvirtual call to this class's own Java method, with no arguments and no result.
			const string __id = "BuildConfig.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onOptionsItemSelected']/method[@name='getCode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCode", "()V", "")]
		public unsafe void GetCode ()
		{
			// Nonvirtual call to this class's own Java method, with no arguments and no result.
			const string __id = "getCode.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.drarebex.internal']/class[@name='onOptionsItemSelected']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object>? Values ()
		{
			const string __id = "values.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// JavaList wraps the returned java.util.List and takes ownership of its local
			// reference. The list is a view onto the Java object, so each element access crosses
			// JNI instead of reading a managed copy.
			return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning restore 1591
	}
}
