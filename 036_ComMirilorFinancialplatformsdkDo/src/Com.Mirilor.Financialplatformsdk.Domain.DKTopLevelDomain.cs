/*
 * Exposes a Java enum with the constants UK and US to managed code through JNI calls into the Java
 * class. Every member goes through the shared _members table, which names the Java class and maps
 * it to this managed type. The static properties read the enum's static fields, while Tld, ValueOf
 * and Values call Java methods and wrap each returned reference in a managed object. No values are
 * cached on the managed side, so each access goes back to the Java runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Financialplatformsdk.Domain {
	[global::Android.Runtime.Register ("com/mirilor/financialplatformsdk/domain/DKTopLevelDomain", DoNotGenerateAcw=true)]
	public sealed class DKTopLevelDomain : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("UK")]
		public static global::Com.Mirilor.Financialplatformsdk.Domain.DKTopLevelDomain Uk {
			get {
				// Looks up the static field by its name plus JNI type signature; TransferLocalRef
				// gives the returned local reference to GetObject, so no explicit delete follows.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.DKTopLevelDomain> (_members.StaticFields.GetObjectValue ("UK.Lcom/mirilor/financialplatformsdk/domain/DKTopLevelDomain;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("US")]
		public static global::Com.Mirilor.Financialplatformsdk.Domain.DKTopLevelDomain Us {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.DKTopLevelDomain> (_members.StaticFields.GetObjectValue ("US.Lcom/mirilor/financialplatformsdk/domain/DKTopLevelDomain;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class, taken from the same peer type that backs ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1110:DoNotCreateNewInstancesOfTypeHandleRef", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1110:DoNotCreateNewInstancesOfTypeHandleRef", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1110:DoNotCreateNewInstancesOfTypeHandleRef", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether the wrapper takes over
		/// the reference or makes its own.
		/// </summary>
		internal DKTopLevelDomain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once for the type; every field lookup and method call in this class finds its
		/// Java member through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/financialplatformsdk/domain/DKTopLevelDomain", typeof (DKTopLevelDomain));
		public unsafe string Tld {
			[global::Android.Runtime.Register ("getTld", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTld.()Ljava/lang/String;";
				// A nonvirtual call runs the getTld declared on this class directly, without
				// dispatching to an override; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases the local
				// reference; the null-forgiving operator adds no runtime check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='DKTopLevelDomain']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/financialplatformsdk/domain/DKTopLevelDomain;", "")]
		public static unsafe global::Com.Mirilor.Financialplatformsdk.Domain.DKTopLevelDomain ValueOf (string value)
		{
			// Creates a Java string local reference for the argument; the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One stack slot holds the single argument, matching the one-parameter signature
				// in the method id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/financialplatformsdk/domain/DKTopLevelDomain;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Financialplatformsdk.Domain.DKTopLevelDomain> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.financialplatformsdk.domain']/class[@name='DKTopLevelDomain']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/mirilor/financialplatformsdk/domain/DKTopLevelDomain;", "")]
		public static unsafe global::Com.Mirilor.Financialplatformsdk.Domain.DKTopLevelDomain[] Values ()
		{
			const string __id = "values.()[Lcom/mirilor/financialplatformsdk/domain/DKTopLevelDomain;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the returned Java array into a new managed array of wrappers and takes over
			// the array's local reference.
			return (global::Com.Mirilor.Financialplatformsdk.Domain.DKTopLevelDomain[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Financialplatformsdk.Domain.DKTopLevelDomain));
		}

	}
}
