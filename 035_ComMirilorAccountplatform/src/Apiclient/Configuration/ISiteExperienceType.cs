/*
 * Exposes a Java configuration interface to .NET: each property getter is registered under its
 * Java name and JNI signature, and calls on Java-side objects are routed through the named invoker
 * type. Instances are also Java-serializable.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration;

/// <summary>
/// An interface representing configuration settings for the actual site.
/// </summary>
[Register("com/mirilor/accountplatform/apiclient/configuration/SiteExperienceType", "", "Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceTypeInvoker")]
public interface ISiteExperienceType : IJavaObject, IDisposable, IJavaPeerable, global::Java.IO.ISerializable {
	NativeEasyLogin? NativeEasyLogin {
		[Register ("getNativeEasyLogin", "()Lcom/mirilor/accountplatform/apiclient/configuration/NativeEasyLogin;", "GetGetNativeEasyLoginHandler:Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceTypeInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
		get;
	}

	/// <summary>
	/// The Java getter returns a boxed Boolean, so null is a third possible result besides true and
	/// false, and callers must check for it before unboxing.
	/// </summary>
	Java.Lang.Boolean? NativeEasyLoginDisabled {
		[Register ("getNativeEasyLoginDisabled", "()Ljava/lang/Boolean;", "GetGetNativeEasyLoginDisabledHandler:Com.Mirilor.Accountplatform.Apiclient.Configuration.ISiteExperienceTypeInvoker, MiriLor.Xit.Common.Android.AccountPlatform")]
		get;
	}

}
