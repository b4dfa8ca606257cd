/*
 * Exposes the static fields of the Java class com/drarebex/internal/setDebugUnregister to .NET
 * through JNI. Every accessor goes through the one static _members table, which finds a field by a
 * name-plus-JNI-type id string and reads or writes it on the Java side, so no value is cached in
 * managed code. The class is sealed and has no public constructor, so instances come only from
 * wrapping an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Drarebex.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.drarebex.internal']/class[@name='setDebugUnregister']"
	[global::Android.Runtime.Register ("com/drarebex/internal/setDebugUnregister", DoNotGenerateAcw=true)]
	public sealed class SetDebugUnregister
		: global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.drarebex.internal']/class[@name='setDebugUnregister']/field[@name='valueOf']"
		[Register ("valueOf")]
		public static global::Java.Lang.Object ValueOf {
			get {
				// The id is the Java field name, a dot, then its JNI type descriptor; both parts
				// must match the Java field exactly for the lookup to find it.
				const string __id = "valueOf.Ljava/lang/Object;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// the field read, so it is released without a separate delete here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.drarebex.internal']/class[@name='setDebugUnregister']/field[@name='values']"
		[Register ("values")]
		public static int Values {
			get {
				const string __id = "values.I";
			
				// Read straight from the Java static field on every get, so a change made on the
				// Java side shows up at once.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "values.I";
			
				// Writes the Java static field directly; Java code sees the new value without any
				// further call.
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}
	
		internal new static nint class_ref {
			get {
				// Handle of the Java class that _members resolved from the registered class name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Required for implementing interface.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Ties the Java class name to this managed type; every field id above is looked up
		/// relative to this class, so the name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/drarebex/internal/setDebugUnregister", typeof (SetDebugUnregister));
	
		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
		/// over the given reference.
		/// </summary>
		internal SetDebugUnregister (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
	}
}
