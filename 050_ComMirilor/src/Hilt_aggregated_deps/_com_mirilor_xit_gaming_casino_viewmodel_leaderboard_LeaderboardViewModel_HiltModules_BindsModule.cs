/*
 * Wraps the Java class
 * hilt_aggregated_deps/_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_BindsModule
 * as a managed Java.Lang.Object, so .NET code can wrap existing instances or create new ones. One
 * static JniPeerMembers, keyed by the JNI class name, is shared by every member: class_ref, the
 * threshold pair and the constructor all resolve through it. The class binds no Java methods or
 * fields. Construction goes through either a wrapping constructor or a no-argument constructor
 * that creates the Java object and attaches it to the peer between a start and a finish call.
 */
using System;
using System.Runtime.Versioning;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Hilt_aggregated_deps
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hilt_aggregated_deps']/class[@name='_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_BindsModule']"
	[global::Android.Runtime.Register ("hilt_aggregated_deps/_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_BindsModule", DoNotGenerateAcw=true)]
	public partial class _com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_BindsModule : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle from _members. `new` hides the base class_ref, so
		/// references to this type's class_ref yield this Java class instead of java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the base Java.Lang.Object with this class's member table, so JNI lookups made
		/// by the base run against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the handle of this Java class as the boundary the base type uses to tell a
		/// direct instance of this binding from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of the threshold pair, taken from _members. Because _members was given
		/// typeof this class, ThresholdType and ThresholdClass stay in step.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We want the exact runtime-type")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Builds a peer around a Java object that already exists. transfer says whether the base
		/// takes over a local or global reference or leaves it with the caller.
		/// </summary>
		protected _com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_BindsModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared static table, created once per type. The first argument must equal the Java class
		/// name character for character, including the slash-separated package path, or resolving
		/// the class fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("hilt_aggregated_deps/_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_BindsModule", typeof (_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_BindsModule));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hilt_aggregated_deps']/class[@name='_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_BindsModule']/constructor[@name='_com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_BindsModule' and count(parameter)=0]"
		[global::System.Runtime.Versioning.SupportedOSPlatform ("android21.0")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. The MethodInfo, PropertyInfo, FieldInfo, and Type members used by XmlSerializer, DataContractSerializer, OptionsBinder, BindableProperty, and custom TypeConverter implementations will be statically analyzed. In case a member is accessed only via reflection, it could be removed. Use applications and libraries can use the preserve attribute on the type, or preserve the members using a type/member preserve.xml or the link descriptor xml format.", Justification = "We don't care about the generated constructors.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _com_mirilor_xit_gaming_casino_viewmodel_leaderboard_LeaderboardViewModel_HiltModules_BindsModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above passed IntPtr.Zero. If a handle is nonetheless attached by now,
			// the Java object already exists for this peer and no second one may be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI descriptor "()V", meaning no parameters and a void return. It must name a
			// constructor the Java class actually declares.
			const string __id = "()V";
			// The cast to object makes sure System.Object.GetType is called. The runtime type it
			// yields lets a managed subclass get its own Java counterpart created instead of this
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Registers the new Java object as this peer's handle and takes ownership of the local
			// reference returned above. This must come before FinishCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes the creation for the same descriptor. The null argument list matches the
			// empty parameter list of "()V".
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
