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
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/model/MediaType", DoNotGenerateAcw=true)]
	public sealed partial class MediaType : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("LiveStreaming")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType LiveStreaming {
			get {
				// Fetched through JNI on every access. The key joins the Java field name with its
				// type signature.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType> (_members.StaticFields.GetObjectValue ("LiveStreaming.Lcom/mirilor/xit/gaming/sportsbook/model/MediaType;").Handle,  JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>&lt;p&gt;A MatchTracker event id points to a market group. Each market group contains one or multiple markets
		///  that belong to that match tracker. For example, a market group named &quot;Goal Update&quot; contains markets
		///  named &quot;Yankees Goal Count&quot; and &quot;Dodgers Goal Count&quot;, each containing match tracker outcome named &quot;Yankees Goal+1&quot;
		///  and &quot;Dodgers Goal+1&quot; respectively.&lt;p&gt;</para>
		/// </summary>
		[global::Android.Runtime.Register ("MatchTracker")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType MatchTracker {
			get {
				// Same lookup as LiveStreaming. Renaming the Kotlin constant breaks this string at
				// run time.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType> (_members.StaticFields.GetObjectValue ("MatchTracker.Lcom/mirilor/xit/gaming/sportsbook/model/MediaType;").Handle,  JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shadows the base class_ref so calls target the MediaType Java class.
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
		/// Wraps an existing Java constant. The transfer value decides who owns the passed
		/// reference.
		/// </summary>
		internal MediaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/enum[@name='MediaType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MediaType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType ValueOf (string? value)
		{
			// Only exact constant names resolve, for example "LiveStreaming". Any other name makes
			// Java's valueOf throw.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/model/MediaType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed even if valueOf throws, because each JNI frame can hold only a limited
				// number of local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.model']/enum[@name='MediaType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/xit/gaming/sportsbook/model/MediaType;", "")]
		public static unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType[] Values ()
		{
			// Order follows the Kotlin declaration order. Each call goes through JNI, so keep the
			// result when reusing it.
			return (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/xit/gaming/sportsbook/model/MediaType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType));
		}

		/// <summary>
		/// Must match the Kotlin package and enum name, or every lookup on this type fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/model/MediaType", typeof (global::Com.Mirilor.Xit.Gaming.Sportsbook.Model.MediaType));
	}
}
