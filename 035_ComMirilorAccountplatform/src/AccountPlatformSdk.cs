/*
 * Wraps a Java singleton object so C# can reach it and hand it an Android Context. Instance reads
 * the Java INSTANCE field and wraps it, and Initialize, called on that object, passes the context
 * to the Java initialize method. The internal constructor only wraps references the runtime
 * already holds. All calls resolve through the static _members table for this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.Versioning;

namespace Com.Mirilor.Accountplatform {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformSdk']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/AccountPlatformSdk", DoNotGenerateAcw=true)]
	public sealed class AccountPlatformSdk : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformSdk']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Mirilor.Accountplatform.AccountPlatformSdk Instance {
			get {
				const string __id = "INSTANCE.Lcom/mirilor/accountplatform/AccountPlatformSdk;";
				// Each read fetches the field again and wraps it; TransferLocalRef lets the
				// wrapper release the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.AccountPlatformSdk> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
			get { return _members.ManagedPeerType; }
		}

		internal AccountPlatformSdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Must use the same Java class name as the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/AccountPlatformSdk", typeof (AccountPlatformSdk));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform']/class[@name='AccountPlatformSdk']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;)V", "")]
		public unsafe void Initialize (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context goes to Java as a null reference; how Java handles it is up to
				// the Java method.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Nonvirtual call to exactly this class's initialize, matched by name and
				// signature.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("initialize.(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context alive until Java has used its raw handle.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
