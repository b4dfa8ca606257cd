/*
 * Wraps the Java MediaType$Companion class so managed code can call its fromId lookup through JNI.
 * A wrapper either adopts an existing Java handle through the internal constructor or creates a
 * new Java instance through the public one. FromId then turns its string into a Java string,
 * invokes the Java method on that instance and maps the returned object to a MediaType peer. Every
 * JNI lookup goes through the shared _members table, keyed by the name and signature strings in
 * each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {

	/// <summary>
	///  MediaType defines events that are available for a SportsEvent.
	/// 
	///  If you add a new MediaType, please remember to update:
	///  frontend/packages/vf/vf-sports-book/public/livestream_{media-type}.svg
	///  frontend/packages/vf/vf-sports-book/src/features/event-details/common/EventIcon.tsx
	/// </summary>
	/// <remarks>
	///  MediaType defines events that are available for a SportsEvent.
	/// 
	///  If you add a new MediaType, please remember to update:
	///  frontend/packages/vf/vf-sports-book/public/livestream_{media-type}.svg
	///  frontend/packages/vf/vf-sports-book/src/features/event-details/common/EventIcon.tsx
	/// </remarks>
	public sealed partial class MediaType {

		/// <java-name>com/mirilor/xit/gaming/sportsbook/model/MediaType$Companion</java-name>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/MediaType$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle for MediaType$Companion, read from the shared member table rather
			/// than looked up again.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
			/// which managed type this wrapper stands for.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java reference; transfer decides whether this wrapper takes over
			/// that reference or leaves it with the caller.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/enum[@name='MediaType']/constructor[@name='MediaType$Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When a handle is already attached, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null marker is sent to Java as a null handle.
					__args [0] = new JniArgumentValue ((object) _constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Creation is split in two steps. StartCreateInstance allocates the Java
					// object, SetHandle binds it to this wrapper, and only then does
					// FinishCreateInstance run the Java constructor, so the peer is registered
					// before any constructor code runs.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper reachable until the JNI call has finished using
					// its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/enum[@name='MediaType']/method[@name='fromId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("fromId", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MediaType;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType FromId (string? id)
			{
				const string __id = "fromId.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MediaType;";
				// The local reference made for the id string is released in the finally block even
				// when the Java call throws, so repeated lookups do not fill the JNI local
				// reference table.
				IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_id);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// releases it after mapping it to a MediaType wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_id);
				}
			}

			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/MediaType$Companion", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType.Companion));
		}
	}
}
