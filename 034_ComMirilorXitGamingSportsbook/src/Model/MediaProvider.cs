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
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/MediaProvider", DoNotGenerateAcw=true)]
	public sealed partial class MediaProvider : global::Java.Lang.Enum {
		/// <summary>
		/// <para><java.lang.Deprecated> @Deprecated(message = "Please use media-provider.*")</para>
		/// </summary>
		[global::Android.Runtime.Register ("BetRadarV3")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider BetRadarV3 {
			get {
				// Each read crosses JNI to fetch the Java enum constant. The key is the Java field
				// name followed by its JNI type signature, so renaming the Kotlin entry breaks
				// this lookup at run time rather than at build time.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider> (_members.StaticFields.GetObjectValue ("BetRadarV3.Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;").Handle,  JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>an image sent back from the backend</para>
		/// </summary>
		[global::Android.Runtime.Register ("IMG")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider Img {
			get {
				// The Java field is spelled "IMG" while the C# property is Img. The key must keep
				// the Java spelling.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider> (_members.StaticFields.GetObjectValue ("IMG.Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;").Handle,  JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref so JNI calls resolve against this Java class rather than
		/// java.lang.Enum.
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
		/// The runtime uses this to wrap an existing Java object. The transfer value tells the base
		/// class whether it now owns that reference.
		/// </summary>
		internal MediaProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/enum[@name='MediaProvider']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider ValueOf (string? value)
		{
			// The name must match a Java constant exactly, case included. Otherwise Java's valueOf
			// throws instead of returning a value.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so the local reference is released even when valueOf throws.
				// Local references are limited per JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/enum[@name='MediaProvider']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider[] Values ()
		{
			// Java's values() lists constants in declaration order, so reordering the Kotlin
			// entries changes this order. Each call crosses JNI, so keep the result when looping.
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/xit/gaming/sportsbook/model/MediaProvider;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider));
		}

		/// <summary>
		/// This path must match the Kotlin package and class name exactly, or every field and
		/// method lookup on this type fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/MediaProvider", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaProvider));
	}
}
