/*
 * Wraps a Java theme object that holds two DkColors palettes, one passed as dark and one as light.
 * Managed code can use it to build the object, read each palette back, take the palettes as first
 * and second components, and make copies with other palettes. Every member goes through the shared
 * _members table, which resolves the Java class and its methods from the JNI signature strings.
 * Arguments cross the boundary as raw handles while their managed wrappers are kept alive, and
 * results come back as local references that the returned wrapper takes over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Core.Theme {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.core.theme']/class[@name='BrandTheme']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/xit/gaming/core/theme/BrandTheme", DoNotGenerateAcw=true)]
	public sealed partial class BrandTheme : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for this Java class. The signature strings used below must match the Java
		/// members exactly, because each lookup is done by name and signature when the call is
		/// made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/core/theme/BrandTheme", typeof (BrandTheme));

		/// <summary>
		/// Handle of the Java class object held by _members. It hides the base class_ref so that
		/// code in this type resolves against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime base class the same member table, so inherited operations also resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The threshold class and the threshold type both name this binding itself. The runtime
		/// base class uses them when it decides how calls reach Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and no Java constructor runs. The transfer
		/// value says whether this wrapper takes over the given reference.
		/// </summary>
		internal BrandTheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.theme']/class[@name='BrandTheme']/constructor[@name='BrandTheme' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.core.theme.DkColors'] and parameter[2][@type='com.mirilor.xit.gaming.core.theme.DkColors']]"
		[Register (".ctor", "(Lcom/mirilor/xit/gaming/core/theme/DkColors;Lcom/mirilor/xit/gaming/core/theme/DkColors;)V", "")]
		public unsafe BrandTheme (global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors? darkPalette, global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors? lightPalette) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java object, so creating
			// a second one here would leave two Java instances for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Each palette is passed as its raw handle. A null palette is passed as a zero
				// handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((darkPalette == null) ? IntPtr.Zero : ((global::Java.Lang.Object) darkPalette).Handle);
				__args [1] = new JniArgumentValue ((lightPalette == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lightPalette).Handle);
				// StartCreateInstance makes the Java object and SetHandle binds it to this
				// wrapper, which takes over the local reference. FinishCreateInstance then
				// completes construction with the same arguments, so the handle has to be set
				// between the two steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mirilor/xit/gaming/core/theme/DkColors;Lcom/mirilor/xit/gaming/core/theme/DkColors;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mirilor/xit/gaming/core/theme/DkColors;Lcom/mirilor/xit/gaming/core/theme/DkColors;)V", this, __args);
			} finally {
				// Only raw handles were passed to Java, so the palette wrappers are kept reachable
				// until the Java constructor returns. A wrapper collected earlier could release
				// its Java reference while the call still uses it.
				global::System.GC.KeepAlive (darkPalette);
				global::System.GC.KeepAlive (lightPalette);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.theme']/class[@name='BrandTheme']/method[@name='getDarkPalette' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors? DarkPalette {
			[Register ("getDarkPalette", "()Lcom/mirilor/xit/gaming/core/theme/DkColors;", "")]
			get {
				// Calls the Java getter non-virtually on this class and wraps the returned local
				// reference, taking ownership of it. A null Java result gives null.
				const string __id = "getDarkPalette.()Lcom/mirilor/xit/gaming/core/theme/DkColors;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.theme']/class[@name='BrandTheme']/method[@name='getLightPalette' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors? LightPalette {
			[Register ("getLightPalette", "()Lcom/mirilor/xit/gaming/core/theme/DkColors;", "")]
			get {
				// Follows the same path as DarkPalette, but through the Java getLightPalette
				// method.
				const string __id = "getLightPalette.()Lcom/mirilor/xit/gaming/core/theme/DkColors;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.theme']/class[@name='BrandTheme']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/mirilor/xit/gaming/core/theme/DkColors;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors Component1 ()
		{
			const string __id = "component1.()Lcom/mirilor/xit/gaming/core/theme/DkColors;";
			try {
				// Calls the Java component1 method and wraps its result. The null-forgiving
				// operator only silences the nullable warning, so a null Java result still comes
				// back as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.theme']/class[@name='BrandTheme']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/mirilor/xit/gaming/core/theme/DkColors;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors Component2 ()
		{
			// Works the same way as Component1, using the Java component2 method.
			const string __id = "component2.()Lcom/mirilor/xit/gaming/core/theme/DkColors;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.core.theme']/class[@name='BrandTheme']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.mirilor.xit.gaming.core.theme.DkColors'] and parameter[2][@type='com.mirilor.xit.gaming.core.theme.DkColors']]"
		[Register ("copy", "(Lcom/mirilor/xit/gaming/core/theme/DkColors;Lcom/mirilor/xit/gaming/core/theme/DkColors;)Lcom/mirilor/xit/gaming/core/theme/BrandTheme;", "")]
		public unsafe global::Com.Mirilor.Xit.Gaming.Core.Theme.BrandTheme Copy (global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors? darkPalette, global::Com.Mirilor.Xit.Gaming.Core.Theme.DkColors? lightPalette)
		{
			// Calls the Java copy method on this instance with both palettes and wraps the
			// BrandTheme it returns, taking over its local reference.
			const string __id = "copy.(Lcom/mirilor/xit/gaming/core/theme/DkColors;Lcom/mirilor/xit/gaming/core/theme/DkColors;)Lcom/mirilor/xit/gaming/core/theme/BrandTheme;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null palettes are passed as zero handles, as in the constructor.
				__args [0] = new JniArgumentValue ((darkPalette == null) ? IntPtr.Zero : ((global::Java.Lang.Object) darkPalette).Handle);
				__args [1] = new JniArgumentValue ((lightPalette == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lightPalette).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Core.Theme.BrandTheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both argument wrappers alive until the Java call has returned, for the
				// same reason as in the constructor.
				global::System.GC.KeepAlive (darkPalette);
				global::System.GC.KeepAlive (lightPalette);
			}
		}

	}
}
