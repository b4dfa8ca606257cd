/*
 * Lets .NET code reach the single shared object of a Java class through a static Instance
 * property. Instance reads the Java static field INSTANCE on every access and wraps the result as
 * a managed peer. The only constructor takes an existing JNI handle, so this class never creates
 * Java objects. All lookups go through the static _members table.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Analytics {
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/analytics/LiveInGameAnalyticsBuilder", DoNotGenerateAcw=true)]
	public sealed partial class LiveInGameAnalyticsBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Nothing is cached on the managed side, so each get makes a fresh JNI static-field read.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.LiveInGameAnalyticsBuilder? Instance {
			get {
				// The field value arrives as a local reference that GetObject takes over
				// (TransferLocalRef); a null INSTANCE field yields null, which the nullable return
				// type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Analytics.LiveInGameAnalyticsBuilder> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/mirilor/xit/gaming/sportsbook/analytics/LiveInGameAnalyticsBuilder;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Reflection use only uses api compatible with trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this peer belongs
		/// to, and both come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Reflection use only uses api compatible with trimming")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Used only to wrap an existing Java object; transfer decides who owns the incoming
		/// reference.
		/// </summary>
		internal LiveInGameAnalyticsBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The class path string must match the Java class exactly, or every member lookup above
		/// fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/analytics/LiveInGameAnalyticsBuilder", typeof (LiveInGameAnalyticsBuilder));
	}
}
