/*
 * Concrete class that lets managed code hold a Java DKOperator without knowing its actual Java
 * class: each abstract getter is implemented by calling the Java method virtually, so the Java
 * object's own implementation answers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']"
    [global::Android.Runtime.Register ("com/mirilor/accountplatform/apiclient/configuration/DKOperator", DoNotGenerateAcw=true)]
    internal class DKOperatorInvoker : DKOperator {
        /// <summary>
        /// Wraps an existing Java handle with the given ownership; it never creates a Java object.
        /// </summary>
        public DKOperatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Registered under the same Java class but with this managed type, so ThresholdType
        /// reports the invoker while ThresholdClass is inherited from DKOperator.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/apiclient/configuration/DKOperator", typeof (DKOperatorInvoker));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']/method[@name='getApConfigURLPathElement' and count(parameter)=0]"
        public override unsafe string? ApConfigURLPathElement {
            [Register ("getApConfigURLPathElement", "()Ljava/lang/String;", "GetGetApConfigURLPathElementHandler")]
            get {
                const string __id = "getApConfigURLPathElement.()Ljava/lang/String;";
                	// Virtual JNI call: Java dispatches to whichever override the object's runtime
                	// class has, unlike the nonvirtual calls in DKOperator.
                	var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Turns the returned local reference into a managed string and frees it; a null
                // Java result gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']/method[@name='getIdentityURLPathElement' and count(parameter)=0]"
        public override unsafe string? IdentityURLPathElement {
            [Register ("getIdentityURLPathElement", "()Ljava/lang/String;", "GetGetIdentityURLPathElementHandler")]
            get {
                const string __id = "getIdentityURLPathElement.()Ljava/lang/String;";
                	// Same virtual dispatch for getIdentityURLPathElement, with no arguments.
                	var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.apiclient.configuration']/class[@name='DKOperator']/method[@name='getLoginCommandProvider' and count(parameter)=0]"
        public override unsafe string? LoginCommandProvider {
            [Register ("getLoginCommandProvider", "()Ljava/lang/String;", "GetGetLoginCommandProviderHandler")]
            get {
                const string __id = "getLoginCommandProvider.()Ljava/lang/String;";
                	// Virtual call to getLoginCommandProvider; the result is converted and freed
                	// the same way as the other getters.
                	var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
