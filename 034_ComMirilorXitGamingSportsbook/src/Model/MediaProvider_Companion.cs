using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Model {

	/// <summary>
	///  A sports betting media provider.
	/// 
	///  All values need to be provided and will fail config validation if not.
	///  If a media provider requires different information than an [endpoint] or [id], please add that within
	///  the relevant section and update this comment to reflect it.
	/// 
	///  Other common media providers not currently in use: Sports Radar, BlueCrew, Monktail
	/// 
	///  For a new edition, please provide the following within the comment for maintainability
	///  - Proper Logo
	///  - Config section that will be utilized for the provider
	///  - Required configs
	/// </summary>
	/// <remarks>
	///  A sports betting media provider.
	/// 
	///  All values need to be provided and will fail config validation if not.
	///  If a media provider requires different information than an [endpoint] or [id], please add that within
	///  the relevant section and update this comment to reflect it.
	/// 
	///  Other common media providers not currently in use: Sports Radar, BlueCrew, Monktail
	/// 
	///  For a new edition, please provide the following within the comment for maintainability
	///  - Proper Logo
	///  - Config section that will be utilized for the provider
	///  - Required configs
	/// </remarks>
	public sealed partial class MediaProvider {

		/// <summary>
		/// <para>The [MediaProvider] class that encompasses potential media sources.
		///  For a new edition, please provide the following within the comment above your new entry for maintainability
		/// 
		///  Please append anything required for the media provider as required for after construction with a name like:
		///  String SomeConfigValue, String SomeOtherConfigwValue
		/// 
		///  &lt;p&gt;To set either of these two media providers in mobile config, please use a string with the following structure:&lt;br&gt;
		///  {"Id": "media-provider.*", "Endpoint": "https://example-url.com"}:&lt;/p&gt;&lt;br&gt;
		/// 
		///  &lt;p&gt;To set MediaProvider.IMG with an image media:&lt;/p&gt;&lt;br&gt;
		///  {"Id": "media-provider.img-widget.default"}:&lt;br&gt;
		///  The "media-provider.img-widget.default" needs to match a relevant portion of the XIT-Gaming-Assets repo in:
		///  `/mobile-assets/images/img-widget/{locale}/media-provider.img-widget.default.json`&lt;/p&gt;</para>
		/// </summary>
		/// <java-name>com/mirilor/xit/gaming/sportsbook/model/MediaProvider$Companion</java-name>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/MediaProvider$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Resolves to the nested Java class MediaProvider$Companion, not to the enum itself.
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
			/// Used when the runtime wraps a companion object that already exists on the Java side.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/enum[@name='MediaProvider']/constructor[@name='MediaProvider$Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means this peer is already bound to a Java object. Running the
				// Java constructor again would create a second, unreferenced instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// Kotlin itself passes null for a DefaultConstructorMarker, so null is the
					// expected argument. The marker only selects this constructor signature.
					__args [0] = new JniArgumentValue ((object) _constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					// The handle is bound before FinishCreateInstance runs the Java constructor,
					// so anything that calls back into this peer during construction can find it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper, and with it the Java reference, alive until the
					// JNI call above has used its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/enum[@name='MediaProvider']/method[@name='fromId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("fromId", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;", "")]
			public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider FromId (string? id)
			{
				// The method name plus JNI signature must match Kotlin's fromId exactly.
				const string __id = "fromId.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;";
				IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_id);
					// A nonvirtual call is enough here because Companion is sealed.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The '!' only tells the compiler the result is non-null. No check runs here,
					// so a Java null from fromId comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Released in finally so a throwing fromId does not leak the local string
					// reference.
					JNIEnv.DeleteLocalRef (native_id);
				}
			}

			/// <summary>
			/// Kotlin compiles a companion object to a nested class named Outer$Companion, which is
			/// why the path ends that way.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/MediaProvider$Companion", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider.Companion));
		}
	}
}
