/*
 * Wraps a Java color holder object so C# code can read its color slots, an isLight flag and two
 * nested color groups. Color slots come back as raw 64-bit longs, the flag as a bool, and the
 * groups as DkObjectColors and DkTextColors peers. Each getter calls its Java method non-virtually
 * on the wrapped instance through the shared static _members table, and every read is a fresh JNI
 * call. Instances are built from an existing Java reference through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/theme/DkColors", DoNotGenerateAcw=true)]
	public class DkColors : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getBackground-0d7_KjU' and count(parameter)=0]"
		public unsafe long Background {
			// Maps to getBackground-0d7_KjU. The part after the dash belongs to the Java method
			// name and must be copied exactly, or the method lookup fails at runtime.
			[Register ("getBackground-0d7_KjU", "()J", "")]
			get {
				// __id joins that exact name with ()J, a method that takes no arguments and
				// returns a long.
				const string __id = "getBackground-0d7_KjU.()J";
				try {
					// The non-virtual call runs the DkColors implementation of the method on this
					// object, so a Java subclass override would not be reached through this
					// property.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					// Returns the long as-is, without splitting it into parts or converting it to
					// a managed color type.
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getError-0d7_KjU' and count(parameter)=0]"
		public unsafe long Error {
			// Error uses the same suffixed name and long return as Background.
			[Register ("getError-0d7_KjU", "()J", "")]
			get {
				const string __id = "getError-0d7_KjU.()J";
				try {
					// Passing this makes the Java method run on the wrapped object.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='isLight' and count(parameter)=0]"
		public unsafe bool IsLight {
			// isLight has descriptor ()Z, a Java boolean, and unlike the color getters its Java
			// name has no suffix.
			[Register ("isLight", "()Z", "")]
			get {
				const string __id = "isLight.()Z";
				try {
					// Turns the JNI boolean into a C# bool.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getObjects' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkObjectColors Objects {
			// Returns a nested DkObjectColors group, which the descriptor declares as an object
			// type.
			[Register ("getObjects", "()Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkObjectColors;", "")]
			get {
				const string __id = "getObjects.()Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkObjectColors;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject wraps the local reference, and TransferLocalRef makes the wrapper
					// take ownership of it. A null Java result gives a zero handle and a null
					// property value.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkObjectColors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getOnBackground-0d7_KjU' and count(parameter)=0]"
		public unsafe long OnBackground {
			// Bound to getOnBackground-0d7_KjU with a long result, fetched separately from
			// Background.
			[Register ("getOnBackground-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOnBackground-0d7_KjU.()J";
				try {
					// Reads the long fresh on every access.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getOnError-0d7_KjU' and count(parameter)=0]"
		public unsafe long OnError {
			// Bound to getOnError-0d7_KjU, with the same suffix rule as the other color getters.
			[Register ("getOnError-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOnError-0d7_KjU.()J";
				try {
					// Makes a non-virtual Int64 call on this instance.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getOnPrimary-0d7_KjU' and count(parameter)=0]"
		public unsafe long OnPrimary {
			// Bound to getOnPrimary-0d7_KjU.
			[Register ("getOnPrimary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOnPrimary-0d7_KjU.()J";
				try {
					// Returns the raw long from the DkColors implementation.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getOnSecondary-0d7_KjU' and count(parameter)=0]"
		public unsafe long OnSecondary {
			// Bound to getOnSecondary-0d7_KjU.
			[Register ("getOnSecondary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOnSecondary-0d7_KjU.()J";
				try {
					// Uses the same non-virtual long call as the other slots.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getOnSurface-0d7_KjU' and count(parameter)=0]"
		public unsafe long OnSurface {
			// Bound to getOnSurface-0d7_KjU.
			[Register ("getOnSurface-0d7_KjU", "()J", "")]
			get {
				const string __id = "getOnSurface-0d7_KjU.()J";
				try {
					// Makes a separate JNI call from Surface; the two are not derived from each
					// other here.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getPrimary-0d7_KjU' and count(parameter)=0]"
		public unsafe long Primary {
			// Bound to getPrimary-0d7_KjU.
			[Register ("getPrimary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getPrimary-0d7_KjU.()J";
				try {
					// Makes a non-virtual Int64 call with no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getSecondary-0d7_KjU' and count(parameter)=0]"
		public unsafe long Secondary {
			// Bound to getSecondary-0d7_KjU.
			[Register ("getSecondary-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSecondary-0d7_KjU.()J";
				try {
					// Returns the long unchanged.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getSurface-0d7_KjU' and count(parameter)=0]"
		public unsafe long Surface {
			// Bound to getSurface-0d7_KjU.
			[Register ("getSurface-0d7_KjU", "()J", "")]
			get {
				const string __id = "getSurface-0d7_KjU.()J";
				try {
					// Uses the same instance call path through _members.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.theme']/class[@name='DkColors']/method[@name='getText' and count(parameter)=0]"
		public unsafe global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkTextColors Text {
			// Returns a nested DkTextColors group as an object type.
			[Register ("getText", "()Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTextColors;", "")]
			get {
				const string __id = "getText.()Lcom/mirilor/accountplatform/accountpage/presentation/theme/DkTextColors;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Uses the same wrapping and ownership as Objects, so a null Java result also
					// gives null here.
					return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Theme.DkTextColors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Binds the Java class path to DkColors. The instance getters look up their method IDs
		/// through it once and then reuse them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/theme/DkColors", typeof (DkColors));
		/// <summary>
		/// Hides the base member with this class's JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the plumbing members from debugger views and code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the same member table the getters use.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Supplies the DkColors class handle, the class the non-virtual calls are made
			// against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports typeof(DkColors), as stored in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object reaches managed code; transfer decides who owns the handle.
		/// Being protected, it also lets managed subclasses chain to it.
		/// </summary>
		protected DkColors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
