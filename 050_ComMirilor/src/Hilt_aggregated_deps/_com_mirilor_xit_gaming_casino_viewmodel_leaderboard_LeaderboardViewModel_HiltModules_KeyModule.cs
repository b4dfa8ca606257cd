/*
 * Wraps the Java class
 * hilt_aggregated_deps/_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_KeyModule
 * as a managed Java.Lang.Object, so .NET code can wrap existing instances of it or create new
 * ones. A single static JniPeerMembers keyed by the JNI class name serves every member: class_ref,
 * ThresholdClass, ThresholdType and the constructor. No Java methods or fields are bound. New
 * objects come from a no-argument constructor that starts creation, attaches the Java object with
 * SetHandle, then finishes creation, in that order.
 */
using System;
using System.Runtime.Versioning;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Hilt_aggregated_deps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hilt_aggregated_deps']/class[@name='_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_KeyModule']"
	[global::Android.Runtime.Register ("hilt_aggregated_deps/_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_KeyModule", DoNotGenerateAcw=true)]
	public partial class _com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_KeyModule : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of this Java class via _members. The `new` modifier hides the
		/// inherited class_ref, so this type reports its own class rather than java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table to the base Java.Lang.Object, so JNI lookups the base
		/// performs are made against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the handle of this Java class. The base type compares against it, with
		/// ThresholdType, to tell a direct instance of this binding from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that matches ThresholdClass. It is read from _members, which was
		/// constructed with typeof this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Builds a peer around an existing Java object. transfer decides whether the base takes
		/// over a local or global reference or leaves ownership with the caller.
		/// </summary>
		protected _com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_KeyModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One static table per type, shared by all instances. The JNI name must match the Java
		/// class exactly, slash-separated package path included, or resolving the class fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("hilt_aggregated_deps/_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_KeyModule", typeof (_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_KeyModule));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hilt_aggregated_deps']/class[@name='_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_KeyModule']/constructor[@name='_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_KeyModule' and count(parameter)=0]"
		[global::System.Runtime.Versioning.SupportedOSPlatform ("android21.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We don't care about the generated constructors.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_KeyModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// IntPtr.Zero was passed to the base, so a non-zero handle here means a Java object is
			// already bound to this peer. Returning early avoids creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the parameterless, void-returning constructor. The Java class must
			// declare a constructor with this descriptor.
			const string __id = "()V";
			// Casting to object calls System.Object.GetType for the real runtime type. This lets a
			// managed subclass have its own Java counterpart created instead of this class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Attaches the new Java object to this peer, taking over the local reference from
			// StartCreateInstance. The peer is registered before the finishing step runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation for the same descriptor. null supplies no arguments, matching
			// "()V".
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
