/*
 * Gives .NET a typed handle to the Java nested class ApiSubmitEvent$RawEvent. It declares no
 * methods of its own, only the peer plumbing used by the sibling bindings. Its single constructor
 * is protected and takes an existing JNI reference, so it creates no Java object and only wraps
 * one that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Singular.Sdk.Internal
{
	public partial class ApiSubmitEvent
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='ApiSubmitEvent.RawEvent']"
		[Register ("com/singular/sdk/internal/ApiSubmitEvent$RawEvent", DoNotGenerateAcw=true)]
		public class RawEvent : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/internal/ApiSubmitEvent$RawEvent", typeof (RawEvent));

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

			protected RawEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
