/*
 * Exposes to C# a Java class and its nested companion object, whose five getters each return a
 * Java list of menu item models, all through JNI calls. Each wrapper class keeps one static
 * JniPeerMembers table keyed by its Java class name, and class_ref, JniPeerMembers, ThresholdClass
 * and ThresholdType all read from that table so the runtime can resolve methods and types.
 * Companion's public constructor creates its Java object. The list getters call the Java getters
 * directly and wrap each returned reference as a JavaList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuListsData']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/ui/accountpage/data/model/MenuListsData", DoNotGenerateAcw=true)]
	public sealed class MenuListsData : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for the outer class. The class name string must match the Java class
		/// exactly, because every method and type lookup in this class resolves through it at run
		/// time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/ui/accountpage/data/model/MenuListsData", typeof (MenuListsData));

		/// <summary>
		/// Returns the JNI handle of the Java class from the shared table; `new` hides the base
		/// member of the same name rather than overriding it.
		/// </summary>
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
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		internal MenuListsData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Mirrors the Java nested class `MenuListsData$Companion`. It has its own _members table,
		/// separate from the outer class's, so its lookups resolve against the nested Java class.
		/// </summary>
		[global::Android.Runtime.Register ("com/mirilor/accountplatform/ui/accountpage/data/model/MenuListsData$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/ui/accountpage/data/model/MenuListsData$Companion", typeof (Companion));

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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuListsData.Companion']/constructor[@name='MenuListsData.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java object is already bound to this wrapper, so no
				// second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One stack slot, matching the single parameter in the JNI signature.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker is passed to Java as a null reference (IntPtr.Zero).
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance yields the Java object reference and SetHandle binds it
					// to this wrapper before FinishCreateInstance completes construction with the
					// same signature and arguments. Calling them in this order ties the wrapper to
					// its Java object before construction ends.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until the JNI calls finish, since only
					// its raw handle was placed in the argument array.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuListsData.Companion']/method[@name='getBalanceMenuItems' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel>? BalanceMenuItems {
				// Binds this getter to the Java method name and JNI signature; the other list
				// getters below follow the same pattern.
				[global::Android.Runtime.Register ("getBalanceMenuItems", "()Ljava/util/List;", "")]
				get {
					// The id joins method name and signature and is the key used to find the Java
					// method in the table.
					const string __id = "getBalanceMenuItems.()Ljava/util/List;";
					// The call is nonvirtual, so it goes straight to this class's Java getter.
					// Each read makes a fresh JNI call, and nothing is cached on the managed side.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The returned local reference passes to the JavaList wrapper, which then owns
					// it; a zero handle gives null, matching the nullable return type.
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuListsData.Companion']/method[@name='getGeneralMenuItems' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel>? GeneralMenuItems {
				[global::Android.Runtime.Register ("getGeneralMenuItems", "()Ljava/util/List;", "")]
				get {
					// Same lookup-and-invoke path as the balance list, keyed on the general-items
					// getter.
					const string __id = "getGeneralMenuItems.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuListsData.Companion']/method[@name='getHelpCenterMenuItems' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel>? HelpCenterMenuItems {
				[global::Android.Runtime.Register ("getHelpCenterMenuItems", "()Ljava/util/List;", "")]
				get {
					// Same path, keyed on the help-center getter; each read returns a new wrapper.
					const string __id = "getHelpCenterMenuItems.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuListsData.Companion']/method[@name='getLoggedInAboutMenuItems' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel>? LoggedInAboutMenuItems {
				[global::Android.Runtime.Register ("getLoggedInAboutMenuItems", "()Ljava/util/List;", "")]
				get {
					// Same path for the logged-in about items; callers must still handle a null
					// result.
					const string __id = "getLoggedInAboutMenuItems.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.ui.accountpage.data.model']/class[@name='MenuListsData.Companion']/method[@name='getLoggedOutAboutMenuItems' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel>? LoggedOutAboutMenuItems {
				[global::Android.Runtime.Register ("getLoggedOutAboutMenuItems", "()Ljava/util/List;", "")]
				get {
					// Same path for the logged-out about items.
					const string __id = "getLoggedOutAboutMenuItems.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Mirilor.Accountplatform.UI.Accountpage.Data.Model.MenuItemModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
