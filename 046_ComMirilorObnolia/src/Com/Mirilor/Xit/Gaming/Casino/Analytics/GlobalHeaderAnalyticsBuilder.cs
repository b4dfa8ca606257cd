/*
 * Gives .NET code access to a Java class's singleton object through the Instance property. On each
 * access, Instance reads the static Java field INSTANCE and wraps the returned reference as a
 * GlobalHeaderAnalyticsBuilder. The shared _members table supplies both the class handle and the
 * field lookup. Callers cannot create an instance themselves, because the only constructor is
 * internal and wraps an existing Java reference.
 */
using System;
using System.Runtime.CompilerServices;

using Com.Mirilor.Xit.Gaming.Casino.Analytics;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Analytics {
	/// <java-name>
	/// com/mirilor/xit/gaming/casino/analytics/GlobalHeaderAnalyticsBuilder
	/// </java-name>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/casino/analytics/GlobalHeaderAnalyticsBuilder", DoNotGenerateAcw=true)]
	public sealed partial class GlobalHeaderAnalyticsBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref with the class handle that _members resolved for this Java
		/// class name.
		/// </summary>
		internal  new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same member table that the Instance getter reads the field
		/// through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and this managed type to
		/// the base class's invocation machinery.
		/// </summary>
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

		/// <summary>
		/// The runtime uses this to wrap a Java reference, such as the one Instance fetches;
		/// transfer says whether the wrapper takes ownership.
		/// </summary>
		internal GlobalHeaderAnalyticsBuilder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for this Java class, used by class_ref, the threshold members and
		/// Instance.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/casino/analytics/GlobalHeaderAnalyticsBuilder", typeof (GlobalHeaderAnalyticsBuilder));

		/// <summary>
		/// <para>The builder singleton. See also: <c>com.mirilor.xit.gaming.casino.analytics.GlobalHeaderAnalyticsBuilder.INSTANCE</c></para>
		/// </summary>
		/// <java-name>
		/// INSTANCE
		/// </java-name>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Mirilor.Xit.Gaming.Casino.Analytics.GlobalHeaderAnalyticsBuilder Instance {
			get {
				// The key is the field name and its JNI type joined by a dot; the type is an
				// object of this same class.
				const string __id = "INSTANCE.Lcom/mirilor/xit/gaming/casino/analytics/GlobalHeaderAnalyticsBuilder;";
				// The field is read again on every access; nothing is cached on the managed side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, and the trailing !
				// only silences the nullable warning without adding a runtime check.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Analytics.GlobalHeaderAnalyticsBuilder> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
