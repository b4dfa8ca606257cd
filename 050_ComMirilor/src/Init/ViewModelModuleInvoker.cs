/*
 * Gives the runtime a concrete type to instantiate when a Java object must be exposed as the
 * abstract ViewModelModule, since an abstract class cannot be created. It registers the same Java
 * class name but keeps its own member table keyed to this type. It only wraps existing Java
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.init']/class[@name='ViewModelModule']"
	[global::Android.Runtime.Register ("com/mirilor/init/ViewModelModule", DoNotGenerateAcw=true)]
	internal partial class ViewModelModuleInvoker : ViewModelModule {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Kept apart from the base table so ThresholdType reports this invoker type rather than
		/// the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/init/ViewModelModule", typeof (ViewModelModuleInvoker));

		/// <summary>
		/// The only constructor: the handle always comes from an existing Java object, never from a
		/// new one.
		/// </summary>
		public ViewModelModuleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
