/*
 * Exposes a Java theme-color object to .NET through JNI. A single static peer-member table, keyed
 * by the Java class name, resolves every method this wrapper calls. Each property getter calls the
 * matching Java getter by name and JNI signature and returns the result. Color values come back as
 * raw 64-bit longs. The text and object color groups come back as wrapped Java objects. Instances
 * are only created by wrapping a Java reference that already exists, since the only constructor
 * takes a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.UI.Accountpage.Presentation.Theme {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors", DoNotGenerateAcw=true)]
	public class DkColors : global::Java.Lang.Object {
		/// <summary>
		/// Static, so every DkColors instance shares one lookup table. Method IDs resolved through
		/// it for this Java class are reused by all getters below, instead of each instance looking
		/// them up again.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/ui/accountpage/presentation/theme/DkColors", typeof (DkColors));

		internal static IntPtr class_ref {
			get {
				// Returns the JNI handle of the Java class itself, not of any instance. Internal
				// code that needs the class reference can use it without going through a specific
				// object.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Returns the same static table, so the base Java.Lang.Object machinery resolves
				// members against this class's JNI name and not a base class's.
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Points the base class at this wrapper's own Java class handle when it decides
				// how to dispatch calls.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				// Pairs with ThresholdClass: both come from the same table, so the managed type
				// and the Java class stay matched.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper takes over the incoming handle or copies it. There is no public constructor, so
		/// DkColors instances come from Java, for example through GetObject.
		/// </summary>
		protected DkColors (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getBackground-0d7_KjU' and count(parameter)=0]"
		public unsafe long Background {
			[Register ("getBackground-0d7_KjU", "()J", "")]
			get {
				const string __id = "getBackground-0d7_KjU.()J";
				// The id joins the Java method name and its JNI signature. "()J" means no
				// arguments and a Java long result, which is why the argument list is null.
				// Nonvirtual invocation calls this exact class's method and ignores any override
				// in a Java subclass.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getError-0d7_KjU' and count(parameter)=0]"
		public unsafe long Error {
			[Register ("getError-0d7_KjU", "()J", "")]
			get {
				const string __id = "getError-0d7_KjU.()J";
				// Same pattern as Background, with only the Java getter name changed.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='isLight' and count(parameter)=0]"
		public unsafe bool IsLight {
			[Register ("isLight", "()Z", "")]
			get {
				const string __id = "isLight.()Z";
				// Signature "()Z" means the Java method returns a boolean, so the boolean invoke
				// variant is used instead of the Int64 one.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getObjects' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Accountplatform.UI.Accountpage.Presentation.Theme.DkObjectColors Objects {
			[Register ("getObjects", "()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkObjectColors;", "")]
			get {
				const string __id = "getObjects.()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkObjectColors;";
				// The Java call returns a JNI local reference. GetObject turns its handle into a
				// managed DkObjectColors, and TransferLocalRef hands ownership of that local
				// reference to the new wrapper, so it is not released twice.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.UI.Accountpage.Presentation.Theme.DkObjectColors> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getOnBackground-0d7_KjU' and count(parameter)=0]"
		public unsafe long OnBackground {
			[Register ("getOnBackground-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOnBackground-0d7_KjU.()J";
				// Same nonvirtual long-returning pattern, with a different Java getter name.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getOnError-0d7_KjU' and count(parameter)=0]"
		public unsafe long OnError {
			[Register ("getOnError-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOnError-0d7_KjU.()J";
				// Same nonvirtual long-returning pattern, with a different Java getter name.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getOnPrimary-0d7_KjU' and count(parameter)=0]"
		public unsafe long OnPrimary {
			[Register ("getOnPrimary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOnPrimary-0d7_KjU.()J";
				// Same nonvirtual long-returning pattern, with a different Java getter name.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getOnSecondary-0d7_KjU' and count(parameter)=0]"
		public unsafe long OnSecondary {
			[Register ("getOnSecondary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOnSecondary-0d7_KjU.()J";
				// Same nonvirtual long-returning pattern, with a different Java getter name.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getOnSurface-0d7_KjU' and count(parameter)=0]"
		public unsafe long OnSurface {
			[Register ("getOnSurface-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOnSurface-0d7_KjU.()J";
				// Same nonvirtual long-returning pattern, with a different Java getter name.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getPrimary-0d7_KjU' and count(parameter)=0]"
		public unsafe long Primary {
			[Register ("getPrimary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getPrimary-0d7_KjU.()J";
				// Same nonvirtual long-returning pattern, with a different Java getter name.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getSecondary-0d7_KjU' and count(parameter)=0]"
		public unsafe long Secondary {
			[Register ("getSecondary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSecondary-0d7_KjU.()J";
				// Same nonvirtual long-returning pattern, with a different Java getter name.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getSurface-0d7_KjU' and count(parameter)=0]"
		public unsafe long Surface {
			[Register ("getSurface-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSurface-0d7_KjU.()J";
				// Same nonvirtual long-returning pattern, with a different Java getter name.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getText' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Accountplatform.UI.Accountpage.Presentation.Theme.DkTextColors Text {
			[Register ("getText", "()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkTextColors;", "")]
			get {
				const string __id = "getText.()Lcom/mirilor/accountplatform/ui/accountpage/presentation/theme/DkTextColors;";
				// Same ownership-transferring wrap as Objects, with the result typed as
				// DkTextColors. Each read makes a fresh Java call rather than returning a cached
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.UI.Accountpage.Presentation.Theme.DkTextColors> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
