/*
 * Exposes the string identifiers held by a Kotlin singleton on the Java side, plus what the
 * binding runtime needs to wrap that singleton. The six string constants are copied into managed
 * code when it is built, while Instance goes through JNI on every read. Both Instance and the peer
 * members rely on the static _members table, which names the Java class once and is shared by
 * every lookup in the type.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags
{
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/APHeaderConstraintsIds", DoNotGenerateAcw=true)]
	public sealed partial class APHeaderConstraintsIds : global::Java.Lang.Object {
		/// <summary>
		/// Each Register attribute ties a constant to the Java field of that name, but C# const
		/// values are baked into every caller. If the Java-side value changes, the literal here
		/// must be updated and all code using it rebuilt to match.
		/// </summary>
		[global::Android.Runtime.Register ("AP_BACK_ICON_ID")]
		public const string ApBackIconId = (string) "back_icon";

		[global::Android.Runtime.Register ("AP_BODY_ID")]
		public const string ApBodyId = (string) "body";

		[global::Android.Runtime.Register ("AP_HEADER_ID")]
		public const string ApHeaderId = (string) "header";

		[global::Android.Runtime.Register ("AP_PROFILE_IMAGE_ID")]
		public const string ApProfileImageId = (string) "profile_image";

		[global::Android.Runtime.Register ("AP_PROFILE_NAME_ID")]
		public const string ApProfileNameId = (string) "profile_name";

		[global::Android.Runtime.Register ("AP_SETTINGS_ICON_ID")]
		public const string ApSettingsIconId = (string) "settings_icon";
		/// <summary>
		/// Reads the Java static field INSTANCE through JNI on each access and wraps the returned
		/// local reference. TransferLocalRef hands ownership of that reference to the wrapping
		/// call, so callers must not delete it themselves. The field value is fetched again on
		/// every read; this class keeps no copy.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.APHeaderConstraintsIds Instance {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.AnimationScrollFlags.APHeaderConstraintsIds> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/APHeaderConstraintsIds;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Keyed by the JNI class name, this table resolves and caches the Java class and its field
		/// and method IDs. The class_ref, JniPeerMembers, ThresholdClass and ThresholdType members
		/// below all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/animationScrollFlags/APHeaderConstraintsIds", typeof (APHeaderConstraintsIds));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.InstanceMethods`, which the trimmer cannot guarantee are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.InstanceMethods`, which the AOT compiler cannot guarantee are preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the trimmer cannot guarantee are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the AOT compiler cannot guarantee are preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the trimmer cannot guarantee are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Calling the base implementation uses " +
		  "`XAPeerMembers.ManagedPeerType`, which the AOT compiler cannot guarantee are preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object handle. Because it is internal, code
		/// outside the assembly cannot create an instance directly and goes through Instance
		/// instead.
		/// </summary>
		internal APHeaderConstraintsIds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
