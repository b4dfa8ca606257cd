/*
 * Exposes two static Java methods of the ContractsKt class to C#, each taking a
 * DKWebViewAppContext. Both calls go through the shared _members table, which finds the Java class
 * and looks up each method by a name-plus-JNI-signature string. One call returns the Java result
 * as a managed string, and the other wraps the result as a DKWebViewAppContext.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Mobilebase.Contracts {

	[Register("com/mirilor/mobilebase/contracts/ContractsKt", DoNotGenerateAcw = true)]
	public sealed class ContractsKt : Java.Lang.Object {

		/// <summary>
		/// Finds and caches the Java class and its member IDs. The class name string must match the
		/// Java class exactly, or lookups through this table cannot succeed.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/mobilebase/contracts/ContractsKt", typeof(ContractsKt));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal ContractsKt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("asGlobalJavaScriptDeclaration", "(Lcom/mirilor/mobilebase/contracts/DKWebViewAppContext;)Ljava/lang/String;", "")]
		public static unsafe string AsGlobalJavaScriptDeclaration(DKWebViewAppContext obj)
		{
			// The id is the method name, a dot and the JNI signature, and it must stay in step
			// with the Register attribute above.
			const string id = "asGlobalJavaScriptDeclaration.(Lcom/mirilor/mobilebase/contracts/DKWebViewAppContext;)Ljava/lang/String;";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null context is passed to Java as a null reference.
				args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
				var result = _members.StaticMethods.InvokeObjectMethod(id, args);
				// With TransferLocalRef, GetString copies the Java string and then releases the
				// local reference, so no reference builds up across calls.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps obj reachable until the Java call has returned, so its handle is not
				// released while Java is still using it.
				GC.KeepAlive(obj);
			}
		}

		[Register("testData", "(Lcom/mirilor/mobilebase/contracts/DKWebViewAppContext;)Lcom/mirilor/mobilebase/contracts/DKWebViewAppContext;", "")]
		public static unsafe DKWebViewAppContext TestData(DKWebViewAppContext obj)
		{
			const string id = "testData.(Lcom/mirilor/mobilebase/contracts/DKWebViewAppContext;)Lcom/mirilor/mobilebase/contracts/DKWebViewAppContext;";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
				var result = _members.StaticMethods.InvokeObjectMethod(id, args);
				return GetObject<DKWebViewAppContext>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive(obj);
			}
		}
	}
}
