/*
 * Reads three typography objects from static getters on a Java class. Each property makes one
 * static JNI call through the shared _members table, which is keyed by the getter name and
 * signature. It then wraps the returned local reference as a DkTypography, taking ownership of
 * that reference. The trailing ! only silences the nullable warning; a null reference from Java is
 * not checked here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme
{
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/theme/DkTypographyKt", DoNotGenerateAcw=true)]
	public sealed partial class DkTypographyKt : global::Java.Lang.Object {
		/// <summary>
		/// Declared before class_ref; every static getter below resolves its method ID through this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/DkTypographyKt", typeof (DkTypographyKt));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds to an existing Java object. The class has no public constructor and only static
		/// members, so managed code has no reason to create one.
		/// </summary>
		internal DkTypographyKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Static call, so no instance or handle is needed. The signature's return type names the
		/// Java DkTypography class, which must match the class the wrapper type is registered for.
		/// </summary>
		public static unsafe global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkTypography InterTypography {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTypographyKt']/method[@name='getInterTypography' and count(parameter)=0]"
			[Register ("getInterTypography", "()Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTypography;", "")]
			get {
				// The part after the dot is the JNI signature: no parameters, returning an object
				// of the named Java class.
				const string __id = "getInterTypography.()Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTypography;";
				
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef passes the local reference to the wrapper lookup, which takes
			// responsibility for it, so the caller must not release __rm itself.
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkTypography> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same static call and wrapping as InterTypography, against the getRegularTypography
		/// getter.
		/// </summary>
		public static unsafe global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkTypography RegularTypography {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTypographyKt']/method[@name='getRegularTypography' and count(parameter)=0]"
			[Register ("getRegularTypography", "()Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTypography;", "")]
			get {
				const string __id = "getRegularTypography.()Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTypography;";
				
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkTypography> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same static call and wrapping as the other two properties, against the
		/// getSairaTypography getter.
		/// </summary>
		public static unsafe global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkTypography SairaTypography {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkTypographyKt']/method[@name='getSairaTypography' and count(parameter)=0]"
			[Register ("getSairaTypography", "()Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTypography;", "")]
			get {
				const string __id = "getSairaTypography.()Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTypography;";
				
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkTypography> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
