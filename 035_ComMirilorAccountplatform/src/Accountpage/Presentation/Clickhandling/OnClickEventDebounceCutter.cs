/*
 * Declares the managed face of the Java type OnClickEventDebounceCutter. Code outside this
 * assembly cannot instantiate or extend it through its constructor, and its Java static field
 * Companion is read on demand through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling
{
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/clickhandling/OnClickEventDebounceCutter", DoNotGenerateAcw=true)]
	public abstract partial class OnClickEventDebounceCutter : global::Java.Lang.Object {
		/// <summary>
		/// Internal, so only this assembly can derive from the class.
		/// </summary>
		internal OnClickEventDebounceCutter ()
		{
		}

		[global::Android.Runtime.Register ("Companion")]
		public static global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling.OnClickEventDebounceCutterCompanion Companion {
			get {
				// Each access fetches the static field again and wraps the returned local
				// reference, which the wrapper takes over.
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling.OnClickEventDebounceCutterCompanion> (_members.StaticFields.GetObjectValue ("Companion.Lcom/mirilor/accountplatform/accountpage/presentation/clickhandling/OnClickEventDebounceCutter$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mirilor/accountplatform/accountpage/presentation/clickhandling/OnClickEventDebounceCutter", typeof (OnClickEventDebounceCutter));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.accountplatform.accountpage.presentation.clickhandling']/class[@name='OnClickEventDebounceCutter']"
	[global::Android.Runtime.Register ("com/mirilor/accountplatform/accountpage/presentation/clickhandling/OnClickEventDebounceCutter", DoNotGenerateAcw = true)]
	[global::System.Obsolete ("Use the 'OnClickEventDebounceCutter' type. This type will be removed in a future release.", true)]
	public abstract partial class OnClickEventDebounceCutterConsts : global::Com.Mirilor.Accountplatform.Accountpage.Presentation.Clickhandling.OnClickEventDebounceCutter {
		/// <summary>
		/// Marked Obsolete with error set, so any use fails to build; the private constructor also
		/// blocks subclassing.
		/// </summary>
		private OnClickEventDebounceCutterConsts ()
		{
		}
	}
}
