/*
 * Gives .NET code access to a Java class through JNI. The Instance property fetches the Java
 * class's static INSTANCE object, and PlayerImageUrlTemplate is a compile-time copy of a Java
 * string constant. Every JNI lookup goes through the shared static _members table, which is keyed
 * by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage {

	[global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/sportsbook/redux/searchpage/Constants", DoNotGenerateAcw=true)]
	public sealed class Constants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage']/class[@name='Constants']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.Constants Instance {
			get {
				// Reads the static field again on every access instead of caching it. The field
				// name and type signature must match the Java declaration exactly, or the lookup
				// fails at run time.
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/xit/gaming/sportsbook/redux/searchpage/Constants;");
				// TransferLocalRef hands the local reference to the returned wrapper, so it must
				// not be deleted here afterwards.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Searchpage.Constants> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// new hides the inherited class_ref, so callers that use this type get this class's JNI
		/// handle and not the base class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads this table to reach the fields and methods of the Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Gives the base class this type's JNI class handle; ThresholdType below gives the
		/// matching managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage']/class[@name='Constants']/field[@name='PlayerImageUrlTemplate']"
		[Register ("PlayerImageUrlTemplate")]
		public const string PlayerImageUrlTemplate = (string) "%sapi/players/v1/players/%s/image";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.searchpage']/class[@name='Constants']"
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/searchpage/Constants", typeof (Constants));

		/// <summary>
		/// Internal, so only the runtime builds instances, by wrapping an existing Java reference;
		/// transfer says whether the new wrapper owns that handle.
		/// </summary>
		internal Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
