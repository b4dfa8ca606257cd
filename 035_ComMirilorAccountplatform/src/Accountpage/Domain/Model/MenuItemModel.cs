/*
 * Wraps a Java menu-item object that holds an optional Integer, two ints and an optional String,
 * so C# code can create it, read it and copy it across JNI. Every member goes through the shared
 * _members table. The constructor builds the Java instance, the properties and componentN methods
 * each call one Java getter without virtual dispatch, and Copy asks Java for a new instance.
 * Nothing is cached on the managed side, so each read is a fresh JNI call. Reference results are
 * wrapped in managed objects that take ownership of the returned local reference. Because the
 * class is sealed, no managed override ever takes part in these calls.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Domain.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.domain.model']/class[@name='MenuItemModel']"
	[global::Android.Runtime.RegisterAttribute ("com/mirilor/accountplatform/accountpage/domain/model/MenuItemModel", DoNotGenerateAcw=true)]
	public sealed class MenuItemModel : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class name. The class handle and every method lookup below
		/// come from this one static table, so the name must match the Java class exactly or the
		/// lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/domain/model/MenuItemModel", typeof (MenuItemModel));

		/// <summary>
		/// Raw handle of the Java class, read through the same peer table that ThresholdClass uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the static table to the Java.Lang.Object base so that instance calls resolve
		/// against this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and which managed type
		/// this wrapper describes. Both come from _members.
		/// </summary>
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

		/// <summary>
		/// Used when an existing Java reference must be wrapped. transfer says whether this wrapper
		/// takes over the reference and later frees it, or leaves it with the caller.
		/// </summary>
		internal MenuItemModel (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.domain.model']/class[@name='MenuItemModel']/constructor[@name='MenuItemModel' and count(parameter)=4 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Integer;IILjava/lang/String;)V", "")]
		public unsafe MenuItemModel (global::Java.Lang.Integer? leadingIcon, int textContent, int trailingIcon, string? route)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the object already has a Java peer, creating another would leave two Java
			// instances behind one managed object, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a JNI local reference owned by this method. The finally block
			// releases it whether or not construction throws.
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				// Arguments follow the JNI signature's order: Integer, int, int, String. A null
				// leadingIcon is passed as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((leadingIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leadingIcon).Handle);
				__args [1] = new JniArgumentValue (textContent);
				__args [2] = new JniArgumentValue (trailingIcon);
				__args [3] = new JniArgumentValue (native_route);
				// StartCreateInstance obtains the Java object for this signature, and
				// FinishCreateInstance completes construction with the same arguments. The handle
				// must be stored in between, with this wrapper owning it, so the finishing step
				// has a peer to act on.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Integer;IILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Integer;IILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
				// Keeps the leadingIcon wrapper reachable until the JNI calls are done, so the
				// garbage collector cannot release its handle while Java may still be reading it.
				global::System.GC.KeepAlive (leadingIcon);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.domain.model']/class[@name='MenuItemModel']/method[@name='getLeadingIcon' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer LeadingIcon {
			[global::Android.Runtime.Register ("getLeadingIcon", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getLeadingIcon.()Ljava/lang/Integer;";
				// Each read is a new JNI call. The returned local reference is handed to the
				// wrapper, so it is freed together with the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.domain.model']/class[@name='MenuItemModel']/method[@name='getRoute' and count(parameter)=0]"
		public unsafe string Route {
			[global::Android.Runtime.Register ("getRoute", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRoute.()Ljava/lang/String;";
				// The Java string is converted to a managed string, and TransferLocalRef releases
				// its local reference once the conversion is done.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.domain.model']/class[@name='MenuItemModel']/method[@name='getTextContent' and count(parameter)=0]"
		public unsafe int TextContent {
			[global::Android.Runtime.Register ("getTextContent", "()I", "")]
			get {
				const string __id = "getTextContent.()I";
				// A primitive result needs no reference handling; the int comes straight back from
				// the Java getter.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.domain.model']/class[@name='MenuItemModel']/method[@name='getTrailingIcon' and count(parameter)=0]"
		public unsafe int TrailingIcon {
			[global::Android.Runtime.Register ("getTrailingIcon", "()I", "")]
			get {
				const string __id = "getTrailingIcon.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.domain.model']/class[@name='MenuItemModel']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component1 ()
		{
			// component1 through component4 return the values in constructor parameter order,
			// which is what Kotlin destructuring relies on. Their return types match the
			// signature's Integer, int, int, String.
			const string __id = "component1.()Ljava/lang/Integer;";
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.domain.model']/class[@name='MenuItemModel']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.domain.model']/class[@name='MenuItemModel']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			const string __id = "component3.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.domain.model']/class[@name='MenuItemModel']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			// Same conversion as Route, but the result is declared nullable, matching the nullable
			// route parameter.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.domain.model']/class[@name='MenuItemModel']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/Integer;IILjava/lang/String;)Lcom/mirilor/accountplatform/accountpage/domain/model/MenuItemModel;", "")]
		public unsafe global::Com.Mirilor.Accountplatform.Accountpage.Domain.Model.MenuItemModel Copy (global::Java.Lang.Integer? leadingIcon, int textContent, int trailingIcon, string? route)
		{
			// copy returns a new Java object. Kotlin default arguments are not applied through
			// this signature, so all four values must be passed explicitly, even those meant to
			// stay the same.
			const string __id = "copy.(Ljava/lang/Integer;IILjava/lang/String;)Lcom/mirilor/accountplatform/accountpage/domain/model/MenuItemModel;";
			// Same ownership pattern as the constructor: the string's local reference is deleted
			// in finally, and the icon wrapper is kept alive there.
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((leadingIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leadingIcon).Handle);
				__args [1] = new JniArgumentValue (textContent);
				__args [2] = new JniArgumentValue (trailingIcon);
				__args [3] = new JniArgumentValue (native_route);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped as a separate MenuItemModel that owns its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Domain.Model.MenuItemModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
				global::System.GC.KeepAlive (leadingIcon);
			}
		}

	}
}
