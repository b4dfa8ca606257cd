/*
 * Wraps a serializable Java object that is built from one boolean and exposes a boolean getter, so
 * .NET code can create it and read the value back through JNI. A static member table finds the
 * Java class and caches its method IDs. The public constructor creates the Java object and binds
 * it to the new managed instance, and Limits then calls the Java getter on that object. A nested
 * Companion wrapper is created the same way from a marker argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountCenter']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/apiclient/configuration/AccountCenter", DoNotGenerateAcw=true)]
	public sealed class AccountCenter : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountCenter']/field[@name='serialVersionUID']"
		[Register ("serialVersionUID")]
		public const long SerialVersionUID = (long) 1L;

		/// <summary>
		/// Shared by every instance: finds the Java class by its JNI name and caches constructor
		/// and method IDs under keys such as "getLimits.()Z", so repeated calls reuse them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/AccountCenter", typeof (AccountCenter));

		/// <summary>
		/// JNI handle of the Java class itself, not of an instance; new hides the base class member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Used when a Java reference already exists, for example when a returned Java object is
		/// wrapped; transfer says whether this wrapper takes over that reference.
		/// </summary>
		internal AccountCenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountCenter']/constructor[@name='AccountCenter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe AccountCenter (bool limits) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so creating another Java
			// object here would leave two; construction stops instead.
			if (Handle != IntPtr.Zero)
				return;

			// The one-slot argument array lives on the stack for this call only; "(Z)V" reads as
			// one boolean parameter and a void return, so slot 0 must hold the boolean.
			JniArgumentValue* __argss = stackalloc JniArgumentValue [1];
			__argss [0] = new JniArgumentValue (limits);
			// StartCreateInstance and FinishCreateInstance together create the Java object and run
			// its constructor; SetHandle between them binds the new object to this instance and
			// takes over the local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __argss);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __argss);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountCenter']/method[@name='getLimits' and count(parameter)=0]"
		public unsafe bool Limits {
			[Register ("getLimits", "()Z", "")]
			get {
				// Key into the cached method table: the Java method name, a dot, then its JNI
				// signature, here no parameters and a boolean result.
				const string __id = "getLimits.()Z";

				// Called nonvirtually on this object's handle, with null for the empty argument
				// list; each read crosses JNI again rather than using a cached value.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountCenter']/class[@name='AccountCenter.Companion']"
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/apiclient/configuration/AccountCenter$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/AccountCenter$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
			[System.Diagnostics.DebuggerBrowsableAttribute (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsableAttribute (System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='AccountCenter']/class[@name='AccountCenter.Companion']/constructor[@name='AccountCenter.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __argss = stackalloc JniArgumentValue [1];
					// A null marker reaches Java as a null reference; otherwise the marker's
					// existing handle is passed.
					__argss [0] = new JniArgumentValue (((object) _constructor_marker) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __argss);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __argss);
				} finally {
					// Keeps the marker's wrapper reachable until the JNI calls finish, so its Java
					// handle cannot be released while it still sits in the argument array.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}
	}
}
