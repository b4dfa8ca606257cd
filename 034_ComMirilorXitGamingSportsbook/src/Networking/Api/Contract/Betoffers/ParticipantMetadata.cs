/*
 * Lets managed code create a Java ParticipantMetadata from four strings, read those strings back,
 * and ask the Java object for a copy with new values, with every call crossing into Java over JNI.
 * All members find their Java method through the static _members table, using a key made of the
 * method name and its JNI signature. String arguments travel as JNI local references: each method
 * creates them, places them in a stack-allocated argument array, and deletes them in a finally
 * block. The nested Companion wraps the Java companion class and exposes GetParticipantRank, which
 * takes a ParticipantMetadata and a home/away flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers
{
	/// <summary>
	/// Register ties this type to the Java class name, and DoNotGenerateAcw means no Java wrapper
	/// is produced for it, so the Java class must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata", DoNotGenerateAcw=true)]
	public sealed class ParticipantMetadata : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from _members, so it becomes available once the
		/// static table has been initialized.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this type's _members, so inherited Java.Lang.Object machinery
		/// resolves against ParticipantMetadata rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, reports this class to the base as the boundary it
		/// uses when dispatching calls, and both values come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, and transfer says whether the wrapper takes
		/// over that reference. The runtime uses this form when it needs a wrapper for a returned
		/// object, as in Copy.
		/// </summary>
		internal ParticipantMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The argument order must match the JNI signature. All four parameters are strings, so a
		/// swapped pair still compiles and quietly sends the wrong values to Java.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ParticipantMetadata (string? homeTeamConference, string? awayTeamConference, string? homeTeamRanking, string? awayTeamRanking)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper is already bound to a Java object, so a wrapper is
			// never given a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference owned by this method, and the finally
			// block releases all four.
			var native_homeTeamConference = JNIEnv.NewString (homeTeamConference);
			var native_awayTeamConference = JNIEnv.NewString (awayTeamConference);
			var native_homeTeamRanking = JNIEnv.NewString (homeTeamRanking);
			var native_awayTeamRanking = JNIEnv.NewString (awayTeamRanking);
			try {
				// Four stack slots, filled in signature order: home conference, away conference,
				// home ranking, away ranking.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_homeTeamConference);
				__args [1] = new JniArgumentValue (native_awayTeamConference);
				__args [2] = new JniArgumentValue (native_homeTeamRanking);
				__args [3] = new JniArgumentValue (native_awayTeamRanking);
				// StartCreateInstance returns the new Java object's reference, SetHandle binds it
				// to this wrapper and takes over that local reference, and FinishCreateInstance
				// completes construction. The steps must stay in this order because
				// FinishCreateInstance works on this wrapper's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when creation throws, so the four local references are always
				// released. The Java object still holds its own references to the strings it
				// received.
				JNIEnv.DeleteLocalRef (native_homeTeamConference);
				JNIEnv.DeleteLocalRef (native_awayTeamConference);
				JNIEnv.DeleteLocalRef (native_homeTeamRanking);
				JNIEnv.DeleteLocalRef (native_awayTeamRanking);
			}
		}

		/// <summary>
		/// Each getter calls its Java getter without virtual dispatch. GetString with
		/// TransferLocalRef then turns the returned reference into a managed string and releases
		/// that reference in the same step.
		/// </summary>
		public unsafe string? AwayTeamConference {
			[global::Android.Runtime.Register ("getAwayTeamConference", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAwayTeamConference.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? AwayTeamRanking {
			[global::Android.Runtime.Register ("getAwayTeamRanking", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAwayTeamRanking.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? HomeTeamConference {
			[global::Android.Runtime.Register ("getHomeTeamConference", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHomeTeamConference.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? HomeTeamRanking {
			[global::Android.Runtime.Register ("getHomeTeamRanking", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHomeTeamRanking.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Component1 to Component4 forward to the Java componentN methods. Which value each one
		/// returns is decided on the Java side, not in this wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks the Java object for a new ParticipantMetadata built from the four given strings,
		/// passed in the same order as the constructor's, and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ParticipantMetadata? Copy (string? homeTeamConference, string? awayTeamConference, string? homeTeamRanking, string? awayTeamRanking)
		{
			var native_homeTeamConference = JNIEnv.NewString (homeTeamConference);
			var native_awayTeamConference = JNIEnv.NewString (awayTeamConference);
			var native_homeTeamRanking = JNIEnv.NewString (homeTeamRanking);
			var native_awayTeamRanking = JNIEnv.NewString (awayTeamRanking);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_homeTeamConference);
				__args [1] = new JniArgumentValue (native_awayTeamConference);
				__args [2] = new JniArgumentValue (native_homeTeamRanking);
				__args [3] = new JniArgumentValue (native_awayTeamRanking);
				// The key joins the Java name to its full signature, so any change to the Java
				// parameter or return types needs a matching change here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;", this, __args);
				// GetObject wraps the returned reference and takes ownership of it, so this method
				// does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ParticipantMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_homeTeamConference);
				JNIEnv.DeleteLocalRef (native_awayTeamConference);
				JNIEnv.DeleteLocalRef (native_homeTeamRanking);
				JNIEnv.DeleteLocalRef (native_awayTeamRanking);
			}
		}

		/// <summary>
		/// Shared lookup table for the Java class, used by the constructor, every getter and the
		/// handle properties above. Because it is static readonly, it is initialized before any
		/// instance member runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata", typeof (ParticipantMetadata));

		/// <summary>
		/// Managed view of the Java companion class of ParticipantMetadata. It repeats the same
		/// handle and lookup plumbing against its own _members.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Builds a companion through the Java constructor that takes a
			/// DefaultConstructorMarker, and a null marker is passed as a null Java reference.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until the Java call returns, so its handle
					// stays valid while Java is using it.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Passes the given ParticipantMetadata and the home/away flag to the Java
			/// getParticipantRank and returns its string, while the field it reads is chosen in
			/// Java. A null metadata is sent as a null reference, and KeepAlive protects the
			/// argument's handle just as in the constructor.
			/// </summary>
			[global::Android.Runtime.Register ("getParticipantRank", "(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;Z)Ljava/lang/String;", "")]
			public unsafe string? GetParticipantRank (global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ParticipantMetadata? _this_getParticipantRank, bool isHomeTeam)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this_getParticipantRank == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_getParticipantRank).Handle);
					__args [1] = new JniArgumentValue (isHomeTeam);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getParticipantRank.(Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata;Z)Ljava/lang/String;", this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (_this_getParticipantRank);
				}
			}

			/// <summary>
			/// Separate lookup table from the outer class's, because it names a different Java
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ParticipantMetadata$Companion", typeof (Companion));
		}
	}
}
