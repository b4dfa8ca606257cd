/*
 * Wraps a Java error hierarchy for web view failures. The abstract base WebviewError is
 * Java-serializable, and its sealed subclasses cover an HTTP response error, a resource load error
 * and an unknown error read from a static INSTANCE field. Each wrapper type keeps its own _members
 * table tied to one Java class name, and ThresholdClass and ThresholdType report that class and
 * managed type to the base Java.Lang.Object. The public constructors build the Java object in
 * three steps: allocate it, attach the handle, then run the Java constructor. The internal
 * (IntPtr, JniHandleOwnership) constructors only wrap an object that Java has already made.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Mobilebase.Results {


	[Register("com/mirilor/mobilebase/results/UnknownError", DoNotGenerateAcw = true)]
	public sealed partial class UnknownError : WebviewError {

		/// <summary>
		/// Bound to the Java UnknownError class, so field and class lookups for this type resolve
		/// against the subclass and not against WebviewError.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/mobilebase/results/UnknownError", typeof(UnknownError));

		[Register("INSTANCE")]
		public static UnknownError Instance
		{
			get
			{
				// The static INSTANCE field is read from Java on every access, and the local
				// reference it returns is then wrapped.
				const string @field = "INSTANCE.Lcom/mirilor/mobilebase/results/UnknownError;";
				var value = _members.StaticFields.GetObjectValue(@field);
				return GetObject<UnknownError>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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

		/// <summary>
		/// This type has no public constructor, so managed code gets it through Instance or when
		/// Java hands one over.
		/// </summary>
		internal UnknownError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	[Register("com/mirilor/mobilebase/results/WebviewError", DoNotGenerateAcw = true)]
	public abstract partial class WebviewError : Java.Lang.Object, Java.IO.ISerializable {

		/// <summary>
		/// Java serialization version for the Serializable contract. Because it is a C# const, the
		/// value 1 is copied into each assembly that uses it.
		/// </summary>
		[Register("serialVersionUID")]
		public const long SerialVersionUID = 1L;

		/// <summary>
		/// Mirrors Java's WEB_LOAD_FAILURE. As a C# const, callers compile in the string itself and
		/// do not read it from Java.
		/// </summary>
		[Register("WEB_LOAD_FAILURE")]
		public const string WebLoadFailure = "WebviewError";

		private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/mobilebase/results/WebviewError", typeof(WebviewError));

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

		/// <summary>
		/// Wraps a Java object created elsewhere. It is protected because WebviewError is abstract,
		/// so only subclasses and the invoker call it.
		/// </summary>
		protected WebviewError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe WebviewError(Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
			// Handle is already set when the Java side created the object first and is now
			// building its managed wrapper. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
				// StartCreateInstance allocates the Java object and uses GetType(), so a managed
				// subclass gets its matching Java class. SetHandle must attach it before
				// FinishCreateInstance runs the Java constructor, so the wrapper already owns its
				// Java object when the constructor runs.
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				// Keeps the marker wrapper alive until construction has finished using its handle.
				GC.KeepAlive(_constructor_marker);
			}
		}

		/// <summary>
		/// Wraps the Kotlin companion class nested in WebviewError. Its public constructor uses the
		/// same three-step creation as the outer class.
		/// </summary>
		[Register("com/mirilor/mobilebase/results/WebviewError$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object {

			private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/mobilebase/results/WebviewError$Companion", typeof(Companion));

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

			internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion(Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
					var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
					SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance(signature, this, args);
				} finally {
					GC.KeepAlive(_constructor_marker);
				}
			}
		}
	}

	/// <summary>
	/// Registered to the same Java class as WebviewError. It gives a managed object to a Java
	/// WebviewError whose concrete type has no wrapper, which the abstract WebviewError cannot do
	/// itself.
	/// </summary>
	[Register("com/mirilor/mobilebase/results/WebviewError", DoNotGenerateAcw = true)]
	internal class WebviewErrorInvoker : WebviewError {

		/// <summary>
		/// This table names the invoker as its managed type, and ThresholdType below reports that
		/// type.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/mobilebase/results/WebviewError", typeof(WebviewErrorInvoker));

		public WebviewErrorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}
	}

	[Register("com/mirilor/mobilebase/results/WebviewHttpError", DoNotGenerateAcw = true)]
	public sealed partial class WebviewHttpError : WebviewError {

		private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/mobilebase/results/WebviewHttpError", typeof(WebviewHttpError));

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

		internal WebviewHttpError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/lang/String;Landroid/webkit/WebResourceResponse;)V", "")]
		public unsafe WebviewHttpError(string url, Android.Webkit.WebResourceResponse error) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature order must match the argument order below: the URL string first, then
			// the WebResourceResponse.
			const string signature = "(Ljava/lang/String;Landroid/webkit/WebResourceResponse;)V";
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string local reference for the URL. The finally block deletes it
			// whether or not construction succeeds.
			IntPtr nativeUrl = JNIEnv.NewString(url);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeUrl);
				// A null response is handed to the Java constructor as Java null.
				args[1] = new JniArgumentValue(error == null ? IntPtr.Zero : error.Handle);
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				// Releases the local reference created above once the Java constructor call has
				// finished, since JNI limits how many local references a thread can hold.
				JNIEnv.DeleteLocalRef(nativeUrl);
				GC.KeepAlive(error);
			}
		}
	}

	[Register("com/mirilor/mobilebase/results/WebviewLoadError", DoNotGenerateAcw = true)]
	public sealed partial class WebviewLoadError : WebviewError {

		private static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/mobilebase/results/WebviewLoadError", typeof(WebviewLoadError));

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

		internal WebviewLoadError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/lang/String;Landroid/webkit/WebResourceError;)V", "")]
		public unsafe WebviewLoadError(string url, Android.Webkit.WebResourceError error) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same creation sequence as WebviewHttpError, except that the second
			// argument is a WebResourceError and not a WebResourceResponse.
			const string signature = "(Ljava/lang/String;Landroid/webkit/WebResourceError;)V";
			if (Handle != IntPtr.Zero)
				return;

			IntPtr nativeUrl = JNIEnv.NewString(url);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeUrl);
				args[1] = new JniArgumentValue(error == null ? IntPtr.Zero : error.Handle);
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef(nativeUrl);
				// Keeps the error wrapper alive until the Java constructor has finished reading
				// its handle.
				GC.KeepAlive(error);
			}
		}
	}
}
