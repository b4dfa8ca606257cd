/*
 * Binds two Java classes to C#. SpacerComponentKt exposes only peer plumbing and a wrapping
 * constructor. MenuItemModel holds three int values and a Function0 callback. Its public
 * constructor creates the Java object from four arguments. Its properties and Component1 to
 * Component4 read values back through nonvirtual JNI calls, and Copy asks the Java side to build a
 * new instance from the given values. Every call resolves through the class's static
 * JniPeerMembers table keyed by the Java class name. Object results come back as local references,
 * and each returned wrapper takes ownership of its reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.UI.Accountpage.Presentation.Component {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.presentation.component']/class[@name='SpacerComponentKt']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/ui/accountpage/presentation/component/SpacerComponentKt", DoNotGenerateAcw=true)]
	public sealed class SpacerComponentKt : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for SpacerComponentKt; in this class it is read only by the four peer
		/// members below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/ui/accountpage/presentation/component/SpacerComponentKt", typeof (SpacerComponentKt));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This internal constructor is the only one, so C# code gets instances only by wrapping
		/// existing Java references.
		/// </summary>
		internal SpacerComponentKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuItemModel']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/ui/accountpage/data/model/MenuItemModel", DoNotGenerateAcw=true)]
	public sealed class MenuItemModel : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for MenuItemModel, shared by its constructor, properties and methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/ui/accountpage/data/model/MenuItemModel", typeof (MenuItemModel));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal MenuItemModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuItemModel']/constructor[@name='MenuItemModel' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register (".ctor", "(IIILkotlin/jvm/functions/Function0;)V", "")]
		public unsafe MenuItemModel (int precedingIcon, int textContent, int trailingIcon, global::Kotlin.Jvm.Functions.IFunction0 onClick)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots in signature order (IIILkotlin/jvm/functions/Function0;)V: three
				// ints, then one object reference.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// The ints are copied by value into the slots, so they need no lifetime handling.
				__args [0] = new JniArgumentValue (precedingIcon);
				__args [1] = new JniArgumentValue (textContent);
				__args [2] = new JniArgumentValue (trailingIcon);
				// A null onClick becomes a null Java reference. An IFunction0 implementation that
				// is not a Java.Lang.Object makes this cast throw InvalidCastException.
				__args [3] = new JniArgumentValue (onClick == null ? IntPtr.Zero : ((global::Java.Lang.Object) onClick).Handle);
				// Allocation, handle binding and completion run in this order so the wrapper is
				// tied to its Java object before the constructor completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIILkotlin/jvm/functions/Function0;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIILkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				// Keeps onClick reachable until the JNI calls end, since only its raw handle sits
				// in the argument array.
				global::System.GC.KeepAlive (onClick);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuItemModel']/method[@name='getOnClick' and count(parameter)=0]"
		public unsafe global::Kotlin.Jvm.Functions.IFunction0 OnClick {
			[global::Android.Runtime.Register ("getOnClick", "()Lkotlin/jvm/functions/Function0;", "")]
			get {
				// Id of the Java getter that returns the stored Function0.
				const string __id = "getOnClick.()Lkotlin/jvm/functions/Function0;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference as an IFunction0 and takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuItemModel']/method[@name='getPrecedingIcon' and count(parameter)=0]"
		public unsafe int PrecedingIcon {
			[global::Android.Runtime.Register ("getPrecedingIcon", "()I", "")]
			get {
				const string __id = "getPrecedingIcon.()I";
				// Int results come back by value, so no reference has to be released.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuItemModel']/method[@name='getTextContent' and count(parameter)=0]"
		public unsafe int TextContent {
			[global::Android.Runtime.Register ("getTextContent", "()I", "")]
			get {
				const string __id = "getTextContent.()I";
				// Same int read path as PrecedingIcon, keyed on getTextContent.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuItemModel']/method[@name='getTrailingIcon' and count(parameter)=0]"
		public unsafe int TrailingIcon {
			[global::Android.Runtime.Register ("getTrailingIcon", "()I", "")]
			get {
				const string __id = "getTrailingIcon.()I";
				// Same int read path, keyed on getTrailingIcon.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuItemModel']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			// Calls Java component1 with signature ()I; which value it returns is decided on the
			// Java side.
			const string __id = "component1.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuItemModel']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			// Calls Java component2, also returning an int by value.
			const string __id = "component2.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuItemModel']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			// Calls Java component3, the last of the int components.
			const string __id = "component3.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuItemModel']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Lkotlin/jvm/functions/Function0;", "")]
		public unsafe global::Kotlin.Jvm.Functions.IFunction0 Component4 ()
		{
			// Component4 is the only component returning an object, so, like OnClick, its result
			// is wrapped with GetObject.
			const string __id = "component4.()Lkotlin/jvm/functions/Function0;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuItemModel']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='kotlin.jvm.functions.Function0']]"
		[global::Android.Runtime.Register ("copy", "(IIILkotlin/jvm/functions/Function0;)Lcom/mirilor/accountplatform/ui/accountpage/data/model/MenuItemModel;", "")]
		public unsafe global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel? Copy (int precedingIcon, int textContent, int trailingIcon, global::Kotlin.Jvm.Functions.IFunction0 onClick)
		{
			// The arguments fill the same four slots in the same order as the constructor. Calling
			// Copy(1, 2, 3, f) puts 1, 2 and 3 in slots 0 to 2 and f's handle in slot 3.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (precedingIcon);
				__args [1] = new JniArgumentValue (textContent);
				__args [2] = new JniArgumentValue (trailingIcon);
				// A null onClick is sent as IntPtr.Zero, as in the constructor.
				__args [3] = new JniArgumentValue (onClick == null ? IntPtr.Zero : ((global::Java.Lang.Object) onClick).Handle);
				const string __id = "copy.(IIILkotlin/jvm/functions/Function0;)Lcom/mirilor/accountplatform/ui/accountpage/data/model/MenuItemModel;";
				// Invoked on this instance's Java object; the result is a separate Java object
				// returned as a local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The new object is wrapped as a MenuItemModel that owns the reference; a null
				// Java result gives null, hence the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps onClick alive until the Java call has used its handle, even if the call
				// throws.
				global::System.GC.KeepAlive (onClick);
			}
		}

	}
}
